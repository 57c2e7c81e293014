using System;
using System.Runtime.InteropServices;


namespace UpdateLormeza
{
    /// <summary>
    /// Provides a class
    /// having method to Encrypt and Decrypt using DES algorithm
    /// </summary>

    [Guid("A6BCD401-E8C3-4AC6-8E98-D57999290E60")]
    public class DESDll : IEncryption
    {

        #region General
        /// <summary>
        /// default constructor
        /// </summary>
        public DESDll()
        {
        }

        public String Helloworld(string aName)
        {
            return aName+" 권자리!";
        }
        #endregion

        #region Private Properties

        private byte[] Key { get; set; }

        #endregion

        #region Implementing IEncryption
        /// <summary>
        /// This function Encrypt or Decrypt the data using supplied key
        /// </summary>
        /// <param name="type_">en for Encrypt, anything else for Decrypt</param>
        /// <param name="key">key to be used for Encryption e/Decryption</param>
        /// <param name="input">data on which operatin is to be performed</param>
        /// <returns>
        /// return the encrypted/Decrypter data based on type
        /// </returns>
        public string ende(string type_, string key, string input)
        {
            // DES accepts only an 8-byte key, so key must be 8 ASCII characters. Other lengths
            // make the Key assignment below throw, before the try, so the caller gets the
            // exception instead of an empty string.
            Key = System.Text.Encoding.ASCII.GetBytes(key);
            // Only the exact, case-sensitive "en" encrypts. Any other value, including "EN",
            // decrypts. A null type_ throws.
            DesType type = (type_.Equals("en"))?DesType.Encrypt:DesType.Decrypt;
            System.Security.Cryptography.DESCryptoServiceProvider objDES = new System.Security.Cryptography.DESCryptoServiceProvider();
            objDES.Key = Key;
            objDES.IV = Key;
            System.IO.MemoryStream stmOut = new System.IO.MemoryStream();
            try
            {
                var ct = type.Equals(DesType.Encrypt) ? objDES.CreateEncryptor() : objDES.CreateDecryptor();
                // Encryption reads UTF-8 text and returns Base64. Decryption expects that Base64
                // and returns UTF-8 text, so the output of "en" is valid input for decrypting with
                // the same key.
                var data = type.Equals(DesType.Encrypt)
                    ? System.Text.Encoding.UTF8.GetBytes(input.ToCharArray())
                    : Convert.FromBase64String(input);

                var cryptoStream = new System.Security.Cryptography.CryptoStream(stmOut,ct, System.Security.Cryptography.CryptoStreamMode.Write);
                cryptoStream.Write(data, 0, data.Length);
                // FlushFinalBlock writes the padded last block, which would otherwise be missing
                // from stmOut. For example, 5 input bytes become one 8-byte block, which is 12
                // Base64 characters.
                cryptoStream.FlushFinalBlock();

            }
            catch (Exception)
            {
                // Bad Base64, a wrong key or bad padding all end here with an empty result.
                return "";
            }
            return type.Equals(DesType.Encrypt) ? Convert.ToBase64String(stmOut.ToArray())
                : System.Text.Encoding.UTF8.GetString(stmOut.ToArray()) ;
        }

        public static string EchoString(string eString)
        {
            return eString;
        }

        #endregion

        #region Constructors

        public DESDll(string key)
        {
        }

        #endregion
    }
}
