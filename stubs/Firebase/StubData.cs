// Part of the stand-ins for Firebase Authentication and Firebase Storage: the one data folder all stand-ins share.
using System;
using System.IO;

namespace Firebase
{
    internal static class StubData
    {
        /// <summary>LORMEZA_STUB_DATA, else the exe folder's sibling "stubdata"; read at every call so tests can switch it.</summary>
        public static string Folder(string part)
        {
            string root = Environment.GetEnvironmentVariable("LORMEZA_STUB_DATA");
            if (string.IsNullOrEmpty(root))
                root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "stubdata");
            string dir = Path.Combine(root, part);
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
