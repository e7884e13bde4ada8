/*
 * Decrypts base64 AES ciphertext into UTF-8 text; the key text's UTF-8 bytes are used as the key
 * directly, with no derivation step.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace CALDARO.Common.Util
{
    public static class CipherUtil
    {
        /// <summary>
        /// AES (ECB, PKCS7) with a 32-character key: base64 text in, UTF-8 text out.
        /// </summary>
        public static string AesDecrypt(string text, string key)
        {
            byte[] cipher = Convert.FromBase64String(text.Trim());
            using (var aes = Aes.Create())
            {
                // The key bytes must number 16, 24 or 32, or the setter throws; a 32-character
                // ASCII key gives AES-256.
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.PKCS7;
                using (var decryptor = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
                }
            }
        }
    }
}
