namespace lormeza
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

    /// <summary>
    /// A crypto transform together with the bytes it is to run over.
    /// </summary>
    public class FuncTransFormMethod<T1, T2>
    {
        public T1 transform;
        public T2 data;

        public FuncTransFormMethod(T1 transform, T2 data)
        {
            this.transform = transform;
            this.data = data;
        }
    }
}
