/*
 * Decrypts Base64 AES ciphertext in ECB mode with PKCS7 padding, using the UTF-8 bytes of key as
 * the key, and returns the plaintext as UTF-8 text.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace DradaTix.Utils
{
    internal class Unlock
    {
        const string PublicKey = "1234567890123456";
        const string Iv = "abcdefghijklmnop";

        public static string Decrypt(string str, string key)
        {
            // The key must encode to 16, 24 or 32 bytes or setting Key throws; invalid Base64 or
            // bad padding also throws.
            var resultKey = Encoding.UTF8.GetBytes(key);
            var byteSecret = Convert.FromBase64String(str);
            var aes = new RijndaelManaged
            {
                Key = resultKey,
                Mode = CipherMode.ECB,

                Padding = PaddingMode.PKCS7,
                IV = Encoding.UTF8.GetBytes(Iv)
            };
            return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(byteSecret, 0, byteSecret.Length));
        }
    }
}
