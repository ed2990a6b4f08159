/*
 * Turns strings into Base64 text by adding a fixed prefix, taking the UTF-8 bytes and XORing each
 * byte with one constant. Hash runs SHA-512 over the prefixed bytes before the XOR, so its result
 * is one-way. Encrypt and Decrypt undo each other because XOR with the same byte restores the
 * original byte.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace GalnoDor.Utils
{
    public static class Security
    {
        private const byte    WKCYPHER    = 173;
        private const string  WKPWDPREFIX = "PWD_CR_WK_";

        public static string Hash(string dados)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(WKPWDPREFIX + dados);

            SHA512 sha = new SHA512Managed();

            byte[] hash = sha.ComputeHash(buffer);

            // The 64-byte digest becomes an 88-character Base64 string.
            for (int i = 0; i < hash.Length; i++)
                hash[i] = (byte)(hash[i] ^ WKCYPHER);

            string base64 = Convert.ToBase64String(hash);

            return base64;
        }

        public static string Encrypt(string dados)
        {
            if (string.IsNullOrEmpty(dados))
            {
                return "";
            }
            // For example, "abc" becomes the 13 bytes of the prefixed text, which encode to 20
            // Base64 characters.
            byte[] buffer = Encoding.UTF8.GetBytes(WKPWDPREFIX + dados);

            for (int i = 0; i < buffer.Length; i++)
                buffer[i] = (byte)(buffer[i] ^ WKCYPHER);

            string base64 = Convert.ToBase64String(buffer);

            return base64;
        }

        public static string Decrypt(string cryptography)
        {
            if (string.IsNullOrEmpty(cryptography))
            {
                return "";
            }
            // Input that is not valid Base64 throws FormatException here.
            byte[] buffer = Convert.FromBase64String(cryptography);

            for (int i = 0; i < buffer.Length; i++)
                buffer[i] = (byte)(buffer[i] ^ WKCYPHER);

            string decrypted = Encoding.UTF8.GetString(buffer);

            // Decoded text shorter than the 10-character prefix makes Substring throw.
            decrypted = decrypted.Substring(WKPWDPREFIX.Length);

            return decrypted;
        }

    }
}
