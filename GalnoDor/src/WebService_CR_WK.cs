/*
 * Wraps calls to the CR service. Each method opens a fresh client from Helper.GetCRServiceClient,
 * makes one service call and disposes the client when the using block ends. Passwords pass through
 * Security.Encrypt before they are sent.
 */
using System;
using System.ServiceModel.Channels;
using GalnoDor.CRService;
using GalnoDor.Utils;

namespace GalnoDor
{
    public class WebService_CR_WK
    {
        public static DadosValidacaoLogin ValidaLogin(string sUsuario, string sSenha)
        {
			DadosValidacaoLogin resultado = new DadosValidacaoLogin();

			// A null or empty password is sent as "".
			string sDecryptedPassword = Security.Encrypt(sSenha);

			using (var client = Helper.GetCRServiceClient())
			{
                var dadosLogin = client.ValidaLogin(sUsuario, sDecryptedPassword);
                // The service reply is handed to SetDadosRetornoValidacaoLogin on the new result
                // object.
                resultado.SetDadosRetornoValidacaoLogin(dadosLogin);
			}
			return resultado;
		}

        /// <summary>
        /// Retorna os Dados de acesso ao Web Service do Radar
        /// </summary>
        /// <param name="sUsuario"></param>
        /// <returns></returns>
        public static DadosWSRadar GetDadosWSRadar(string sUsuario)
        {
            DadosWSRadar resultado = new DadosWSRadar();

			using (var client = Helper.GetCRServiceClient())
			{
				CRClient.CRService.DadosWSRadar retorno = client.GetDadosWSRadar(sUsuario);
				// The service's DadosWSRadar reply is handed to SetDadosRetornoCR on the local
				// result type.
				resultado.SetDadosRetornoCR(retorno);
            }
            return resultado;
        }

		public static string GetUrlCR()
        {
            // Unlike the other methods, this does not refresh the endpoint lists from
            // configuration first.
            return ServiceClient.GetEndPoint().Uri.AbsoluteUri;
        }

        public static string CreateDALDADEXExplorerPassHash(string sUsuario, string sSenha)
        {
			string decryptedPass = Security.Encrypt(sSenha);

			string hashPassword = string.Empty;
            using (var client = Helper.GetCRServiceClient())
            {
                // The service's reply is passed through Encrypt again before it is returned, so a
                // null or empty reply comes back as "".
                hashPassword = Security.Encrypt(client.CreateDALDADEXExplorerPassHash(sUsuario, decryptedPass));
			}
            return hashPassword;
        }

    }
}
