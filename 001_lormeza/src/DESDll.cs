/*
 * Encrypts or decrypts one string per call with DES. The caller passes the mode and an ASCII key,
 * which serves as both key and IV. Ciphertext travels as Base64 and plaintext as UTF-8.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.InteropServices;

namespace lormeza
{
    [Guid("A6BCD401-E8C3-4AC6-8E98-D57999290E60")]
    public class DESDll : IEncryption
    {
        public DESDll()
        {
        }

        public DESDll(string key)
        {
        }

        /// <summary>
        /// Dll test
        /// </summary>
        /// <param name="aName"></param>
        /// <returns></returns>
        public string Helloworld(string aName)
        {
            return aName + " 권자리!";
        }
        /// <summary>
        /// Holds the key of the most recent ende call on this instance.
        /// </summary>
        private byte[] Key { get; set; }
        public string ende(string type_, string key, string input)
        {
            Key = ASCIIEncoding.ASCII.GetBytes(key); ;
            DesType desType;
            // Only the exact string "en" encrypts; any other value, "EN" included, decrypts.
            if (type_.Equals("en"))
            {                
                desType = DesType.Encrypt;
            }
            else
            {
                desType = DesType.Decrypt;
            }

            // DES needs an 8-byte key. Any other length throws here, before the try, so the caller
            // gets the exception rather than "".
            var cryptoProvider = new DESCryptoServiceProvider
            {
                Key = Key,
                IV = Key
            };

            var ms = new MemoryStream();

            try
            {
                var funcTransform = new FuncTransFormMethod<ICryptoTransform, byte[]>(
                    desType == DesType.Encrypt
                        ? cryptoProvider.CreateEncryptor()
                        : cryptoProvider.CreateDecryptor(),
                    desType == DesType.Encrypt
                        ? Encoding.UTF8.GetBytes(input.ToCharArray())
                        : Convert.FromBase64String(input));
                var cs = new CryptoStream(ms, funcTransform.transform,
                                   CryptoStreamMode.Write);
                var bytes = funcTransform.data;
                cs.Write(bytes, 0, bytes.Length);
                // Writes the padding block. A 5-byte input gives 8 bytes of ciphertext, which is
                // 12 Base64 characters; an 8-byte input gives 16 bytes, which is 24.
                cs.FlushFinalBlock();
            }
            catch (Exception)
            {
                // Bad Base64, or bad padding such as a wrong key usually causes, ends here with an
                // empty result.
                return "";
            }

            if (!desType.Equals(DesType.Encrypt))
            {
                return Encoding.UTF8.GetString(ms.ToArray());
            }

            return Convert.ToBase64String(ms.ToArray());
        }

        public static string EchoString(string eString)
        {
            return eString;
        }
    }
}
