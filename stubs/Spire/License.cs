// Stand-in for Spire.License: keeps the key the program passes; it makes and checks no key.
namespace Spire.License
{
    public static class LicenseProvider
    {
        internal static string Key { get; private set; }

        public static void SetLicenseKey(string key) => Key = key;
    }
}
