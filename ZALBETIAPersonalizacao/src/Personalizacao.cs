/*
 * Verifies a JSON object's stored Hash by recomputing it: SHA-512 over the serialized object with
 * Hash blanked, each byte XORed with WKCypher, then Base64 encoded and compared.
 */
using System;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ZALBETIAPersonalizacao
{
    public class Personalizacao
    {
        public static byte WKCypher = 173;

        [DllImport("Personalizacao.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool _wkldp_ehDebug();

        static public bool ValidaAssinatura(JObject dadosPersonalizacao)
        {
            // A true result from the native debug check skips hashing entirely.
            if (_wkldp_ehDebug()) return true;

            String reference = dadosPersonalizacao["Hash"].ToString();
            
            // The hash is computed with Hash empty, and the caller's JObject keeps this empty
            // value after return.
            dadosPersonalizacao["Hash"] = "";

            String jsonString = JsonConvert.SerializeObject(dadosPersonalizacao);

            byte[] data = UTF8Encoding.UTF8.GetBytes(jsonString);
            byte[] result;
            
            SHA512 shaM = new SHA512Managed();
            result = shaM.ComputeHash(data);


            for (int i = 0; i < result.Length; i++)
            {
                byte c = result[i];
                result[i] = (byte)(WKCypher ^ c);
            }

            return Convert.ToBase64String(result).Equals(reference);
        }
    }
}
