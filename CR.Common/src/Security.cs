/*
 * Turns strings into reversible or one-way text forms, all returned as Base64. Encrypt prefixes a
 * fixed string and XORs every UTF-8 byte with one constant, and Decrypt undoes that and drops the
 * prefix. The Hash overloads give a salted-by-prefix SHA-512 digest or a PBKDF2 digest.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace CR.Common
{
    public static class Security
    {
        private const byte WKCYPHER = 0xAD;
        private const string WKPWDPREFIX = "PWD_CR_WK_";

        /// <summary>
        /// Método hash que aumenta dificuldade e evita ataques de dicionários injetando  'Pepper' (uma string fixa) e aplicando XOR cíclico da chave 0xAD
        /// </summary>
        /// <param name="dados">Dados para HASH</param>
        public static string Hash(string dados)
        {
            byte[] cadeiaBytesParaAlgoritmo = Encoding.UTF8.GetBytes(WKPWDPREFIX + dados);//Pepper injection

            byte[] hashBytes;
            using (var hashAlgoritmo = new SHA512Managed())
            {
                hashBytes = hashAlgoritmo.ComputeHash(cadeiaBytesParaAlgoritmo);
            }

            // SHA-512 gives 64 bytes, so the Base64 result is always 88 characters whatever the
            // input length.
            for (int i = 0; i < hashBytes.Length; i++)
            {
                hashBytes[i] ^= WKCYPHER;//Cifragem por substituição
            }

            return Convert.ToBase64String(hashBytes);
        }

        public static string Encrypt(string dados)
        {
            // Null and empty both give an empty string, which Decrypt maps back to an empty
            // string; for "abc" the 13 bytes of prefix plus data encode to 20 Base64 characters.
            if (string.IsNullOrEmpty(dados)) return "";

            byte[] cadeiaBytes = Encoding.UTF8.GetBytes(WKPWDPREFIX + dados);//Pepper injection

            for (int i = 0; i < cadeiaBytes.Length; i++)
            {
                cadeiaBytes[i] ^= WKCYPHER;//Cifragem por substituição
            }

            return Convert.ToBase64String(cadeiaBytes);
        }

        public static string Decrypt(string cryptography)
        {
            return Decrypt(cryptography, WKCYPHER, WKPWDPREFIX.Length);
        }

        public static string Decrypt(string cryptography, byte cypher, int prefixLength)
        {
            if (string.IsNullOrEmpty(cryptography)) return "";

            // Throws FormatException when the text is not valid Base64.
            byte[] cadeiaBytes = Convert.FromBase64String(cryptography);

            for (int i = 0; i < cadeiaBytes.Length; i++)
            {
                cadeiaBytes[i] ^= cypher;//Cifragem por substituição
            }

            // XOR is its own inverse, so the same key restores the bytes; Substring throws when
            // the decoded text is shorter than prefixLength.
            return Encoding.UTF8.GetString(cadeiaBytes).Substring(prefixLength);
        }

        public static string Hash(string dados, string salt, int bytes, int iterations)
        {
            byte[] saltBytes = Encoding.UTF8.GetBytes(salt);
            // PBKDF2 through Rfc2898DeriveBytes, which with this constructor uses HMAC-SHA1; bytes
            // sets the output length, so 32 bytes give 44 Base64 characters.
            using (Rfc2898DeriveBytes hashBytes = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(dados), saltBytes, iterations))
            {
                return Convert.ToBase64String(hashBytes.GetBytes(bytes));
            };
        }
    }
}
