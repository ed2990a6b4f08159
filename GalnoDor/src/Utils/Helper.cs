/*
 * Builds the WCF client for the CR service. On each GetCRServiceClient call, the two endpoint
 * lists are first refreshed from the ENDPOINTS_PRINCIPAIS and ENDPOINTS_ALTERNATIVOS app settings.
 * An endpoint is then taken from ServiceClient, its URL selects the security mode, and a
 * BasicHttpBinding with fixed limits is built around it. The two static lists are shared state:
 * they start with the built-in defaults and are replaced only when a configured value passes
 * validation. GetEndpointsPrincipais and GetEndpointsAlternativos return the current list objects
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace GalnoDor.Utils
{
    public static class Helper
    {
        private static readonly string ENDPOINT_TESTE = "https://www.google.com/";
        /// <summary>
        /// Not readonly because InitEndpointsConfig passes it by ref, and
        /// EmplaceEndpointsIfValidated may point it at a configured list.
        /// </summary>
        private static List<string> ENDPOINTS_PRINCIPAIS_DEFAULT = new List<string>()
        {
			"https://acesso-az.servicos.example/CR-WCF/v2/CRService.svc",
			"https://acesso-11.servicos.example/CR-WCF/v2/CRService.svc",
			"https://acesso-12.servicos.example/CR-WCF/v2/CRService.svc"
		};

        private static List<string> ENDPOINTS_ALTERNATIVOS_DEFAULT = new List<string>()
        {
			"https://acesso-az.servicos.example/CR-WCF/v2/CRService.svc",
			"https://acesso-21.servicos.example/CR-WCF/v2/CRService.svc",
			"https://acesso-22.servicos.example/CR-WCF/v2/CRService.svc"
		};


        public static string GetEndpointTest()
        {
            return ENDPOINT_TESTE;
        }

        public static List<string> GetEndpointsPrincipais()
        {
            return ENDPOINTS_PRINCIPAIS_DEFAULT;
        }

        public static List<string> GetEndpointsAlternativos()
        {
            return ENDPOINTS_ALTERNATIVOS_DEFAULT;
        }

        /// <summary>
        /// Accepts a list only if it is non-empty and every entry is a well-formed absolute URI
        /// whose text contains "https" somewhere. A single bad entry rejects the whole list.
        /// </summary>
        private static bool ValidateUri(List<string> listEndpont)
        {
            if (listEndpont.Count == 0)
                return false;
            foreach (var item in listEndpont)
            {
                if (!Uri.IsWellFormedUriString(item, UriKind.Absolute))
                    return false;
                if (!item.Contains("https"))
                    return false;
            }
            return true;
        }
        private static void EmplaceEndpointsIfValidated(string sEndpointsConfig, ref List<string> endpointsList)
        {
            if (!string.IsNullOrEmpty(sEndpointsConfig))
            {
                List<string> listEP = new List<string>();

                var delimiters = new char[] { ',',';' };

                if (sEndpointsConfig.Contains(",") || sEndpointsConfig.Contains(";"))
                    listEP = sEndpointsConfig.Split(delimiters, StringSplitOptions.RemoveEmptyEntries).ToList();
                else
                {
                    listEP.Add(sEndpointsConfig);
                }

                if (!listEP.Equals(endpointsList))
                {
                    if (ValidateUri(listEP))
                    {
                        // Clear empties the old list object, so any caller still holding it from a
                        // getter sees it empty. The field then points at the new list.
                        endpointsList.Clear();
                        endpointsList = listEP;
                    }
                }
            }
        }
        private static void InitEndpointsConfig()
        {
            string endpoints_principais = ConfigurationManager.AppSettings["ENDPOINTS_PRINCIPAIS"]?.ToString();
            string endpoints_alternativos = ConfigurationManager.AppSettings["ENDPOINTS_ALTERNATIVOS"]?.ToString();

            EmplaceEndpointsIfValidated(endpoints_principais, ref ENDPOINTS_PRINCIPAIS_DEFAULT);
            EmplaceEndpointsIfValidated(endpoints_alternativos, ref ENDPOINTS_ALTERNATIVOS_DEFAULT);
        }

        public static CRService.CRServiceClient GetCRServiceClient()
        {
            // Runs on every call, so the settings are parsed again each time a client is created.
            InitEndpointsConfig();
			var endpoint = ServiceClient.GetEndPoint();
			var securityMode = GetBasicHttpSecurityMode(endpoint.Uri.AbsoluteUri);

			return new CRService.CRServiceClient(GetBasicHttpBinding(securityMode), endpoint);
        }

        public static BasicHttpSecurityMode GetBasicHttpSecurityMode(string url)
        {
			return string.IsNullOrWhiteSpace(url) || !url.Contains("https") ? BasicHttpSecurityMode.None : BasicHttpSecurityMode.Transport;
        }

        public static BasicHttpBinding GetBasicHttpBinding(BasicHttpSecurityMode securityMode)
        {
            BasicHttpBinding binding = new BasicHttpBinding(securityMode);
            binding.Name = "basicHttpBinding";
            // Replies larger than 5120 bytes are rejected, and the buffer size is kept equal to
            // that limit.
            binding.MaxReceivedMessageSize = 5120;
            binding.MaxBufferSize = 5120;
            binding.SendTimeout = new TimeSpan(0, 1, 0);
            binding.TransferMode = TransferMode.StreamedResponse;

            return binding;
        }

    }
}
