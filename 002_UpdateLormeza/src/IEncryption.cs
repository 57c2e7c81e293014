namespace UpdateLormeza
{
    /// <summary>
    /// Encrypts or decrypts text with a key: "en" encrypts, anything else decrypts.
    /// </summary>
    public interface IEncryption
    {
        string ende(string type_, string key, string input);
    }

    public enum DesType
    {
        Encrypt,
        Decrypt
    }
}
