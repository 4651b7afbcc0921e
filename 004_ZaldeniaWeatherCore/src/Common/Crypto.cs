/*
 * Encrypt appends Constants.EncryptionKey to the text and Base64-encodes its UTF-8 bytes, and
 * Decrypt undoes both steps in reverse order.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Zaldenia.Weather.Core.Common
{
    static class Crypto
    {
        public static string Encrypt(string clearText)
        {
            var plainBytes = Encoding.UTF8.GetBytes(clearText + Constants.EncryptionKey);

            return Convert.ToBase64String(plainBytes);
        }

        public static string Decrypt(string cipherText)
        {
            var encryptedBytes = Convert.FromBase64String(cipherText);

            string plainText = Encoding.UTF8.GetString(encryptedBytes, 0, encryptedBytes.Length);

            // Cuts off as many trailing characters as the key has; decoded text shorter than the
            // key makes Substring throw ArgumentOutOfRangeException.
            return plainText.Substring(0, plainText.Length - Constants.EncryptionKey.Length);
        }
    }
}
