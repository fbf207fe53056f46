/*
 * Encrypts text with AES under a key and IV held in the class and returns Base64; the tests use it
 * to store an encrypted password.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Common.crypto
{
    public static class Crypto
    {
        /// <summary>
        /// Thirty-two ASCII bytes select the 256-bit key size, and the IV string gives the 16 bytes
        /// AES needs.
        /// </summary>
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("Remote_Controller.Passwd.Key.256");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("Remote_Ctrl.IV16");

        /// <summary>
        /// AES-256 (CBC, PKCS7) で暗号化し Base64 で返す。鍵と IV は固定なので、同じ文字列は同じ値になる
        /// </summary>
        public static string AESEncrypt256(string text)
        {
            using (var aes = Aes.Create())
            using (var encryptor = aes.CreateEncryptor(Key, IV))
            {
                var bytes = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }
    }
}
