/*
 * Enciphers text with AES. The AES key is the SHA-256 hash of the UTF-8 text key, and the IV is
 * its MD5 hash, so the same key and text always give the same output. Encrypt returns uppercase
 * hexadecimal. Decrypt parses the hex back and turns any failure into an empty string.
 */
using System;
using System.IO;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.Cryptography;
using System.Text;

namespace Jalviria
{
    /// <summary>
    /// Symmetric cipher keyed by a text key, giving printable (hexadecimal) text.
    /// </summary>
    public class ClsCipher
    {
        public static string Encrypt(string key, string text)
        {
            using (SymmetricAlgorithm algorithm = CreateAlgorithm(key))
            {
                // Null text is treated as empty text. Under the default padding, empty text still
                // enciphers to one 16-byte block, which is 32 hex characters.
                byte[] plain = Encoding.UTF8.GetBytes(text ?? string.Empty);
                byte[] cipher = algorithm.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                return new SoapHexBinary(cipher).ToString();
            }
        }

        /// <summary>
        /// "" for empty text and for text that was never enciphered with this key.
        /// </summary>
        public static string Decrypt(string key, string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            try
            {
                using (SymmetricAlgorithm algorithm = CreateAlgorithm(key))
                {
                    // Odd-length or non-hex input throws here, and a wrong key usually throws at
                    // the padding check; both cases reach the catch below.
                    byte[] cipher = SoapHexBinary.Parse(text).Value;
                    byte[] plain = algorithm.CreateDecryptor().TransformFinalBlock(cipher, 0, cipher.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static SymmetricAlgorithm CreateAlgorithm(string key)
        {
            // A null key behaves exactly like an empty key.
            byte[] keyBytes = Encoding.UTF8.GetBytes(key ?? string.Empty);
            Aes algorithm = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                // SHA-256 gives 32 bytes, which selects a 256-bit AES key.
                algorithm.Key = sha.ComputeHash(keyBytes);
            }
            using (MD5 md5 = MD5.Create())
            {
                // MD5 gives 16 bytes, which matches the AES block size that the IV must have.
                algorithm.IV = md5.ComputeHash(keyBytes);
            }
            return algorithm;
        }
    }
}
