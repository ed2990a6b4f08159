/*
 * Finds a reachable CR service address by probing candidate URLs with HEAD requests, and wraps it
 * in a WCF EndpointAddress. GetEndPoint uses a given address as is, or else asks GetValidEndpoint.
 * That method tries the principal list and then the alternative list, each through
 * GetEndpointMelhorResposta, which probes all candidates at once and takes the first one that
 * answers with a 2xx or 3xx status. When both lists fail, a test URL decides which of two error
 * messages is thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading.Tasks;

namespace GalnoDor.Utils
{
    public static class ServiceClient
    {
        public static EndpointAddress GetEndPoint(string endpointAddressDefault = "")
        {
            var address = endpointAddressDefault;
            if (string.IsNullOrEmpty(endpointAddressDefault))
                address = GetValidEndpoint();

            return new EndpointAddress(address);
        }

        public static string GetUrlCR()
        {
            // First throws when the principal list is empty, and no probing is done here.
            return Helper.GetEndpointsPrincipais().First();
        }

        /// <summary>
        /// Returns the original string of the first endpoint whose probe finishes with an OK
        /// status, or an empty string. Each WaitAny waits up to 6 seconds for the next finished
        /// probe, and failed probes are dropped before it waits again. A wait that times out ends
        /// the search even if probes are still running. Example: A answers 404 in 1 s and B answers
        /// 200 in 2 s, so A is removed and then B wins.
        /// </summary>
        public static string GetEndpointMelhorResposta(List<string> endpoints)
        {
            List<Task<Tuple<HttpStatusCode, string>>> listaValidacoes = new List<Task<Tuple<HttpStatusCode, string>>>();

            endpoints.ForEach(endpointAddress =>
            {
                listaValidacoes.Add(Task.Factory.StartNew(() => GetResponseFromEndpoint(endpointAddress, "HEAD")));
            });

            string endpointReachable = "";

            while (listaValidacoes.Count > 0)
            {
                var indiceValidacoes = Task.WaitAny(listaValidacoes.ToArray(), 6 * 1000);
                if (indiceValidacoes == -1)
                {
                    break;
                }
                var validacao = listaValidacoes[indiceValidacoes];
                if (validacao.IsCompleted && EhStatusOk(validacao.Result.Item1))
                {
                    endpointReachable = validacao.Result.Item2;
                    listaValidacoes.Clear();
                    break;
                }
                listaValidacoes.RemoveAt(indiceValidacoes);
            }

            return endpointReachable;
        }

        private static bool EhStatusOk(HttpStatusCode statusCode)
        {
            // Only the first digit of the numeric code counts: 204 gives '2' and true, 404 gives
            // '4' and false.
            var firstStatusCodeChar = ((HttpStatusCode)statusCode).ToString("D").FirstOrDefault();
            return firstStatusCodeChar == '2' || firstStatusCodeChar == '3';
        }

        private static Tuple<HttpStatusCode, string> GetResponseFromEndpoint(string endpointAddress, string method = "GET")
        {
            var webRequest = (HttpWebRequest)WebRequest.Create(TrataEndpointParaTeste(endpointAddress));
            webRequest.Timeout = 5 * 1000;
            webRequest.UseDefaultCredentials = true;
            webRequest.Method = method;
            try
            {
                using (var webResponse = (HttpWebResponse)webRequest.GetResponse())
                {
                    return new Tuple<HttpStatusCode, string>(webResponse.StatusCode, endpointAddress);
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                    ex.Response.Dispose();
                // Every WebException, including timeouts and 4xx/5xx answers, is reported as
                // NotFound, which EhStatusOk rejects.
                return new Tuple<HttpStatusCode, string>(HttpStatusCode.NotFound, endpointAddress);
            }
        }

        private static string GetValidEndpoint()
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            var endpointLocalizado = ServiceClient.GetEndpointMelhorResposta(Helper.GetEndpointsPrincipais());

            if (string.IsNullOrWhiteSpace(endpointLocalizado))
                endpointLocalizado = ServiceClient.GetEndpointMelhorResposta(Helper.GetEndpointsAlternativos());

            if (string.IsNullOrWhiteSpace(endpointLocalizado))
            {
                var validaInternet = GetResponseFromEndpoint(Helper.GetEndpointTest(), "HEAD");
                if (!EhStatusOk(validaInternet.Item1))
                {
                    throw new Exception("Não foi possível acessar o servidor remoto. Por favor verifique a conexão com a internet.");
                }
                throw new Exception("Não foi possível acessar o servidor remoto da ELDETEC.");
            }

            return endpointLocalizado;
        }

        private static string TrataEndpointParaTeste(string endpoint)
        {
            if (string.IsNullOrWhiteSpace(endpoint))
                return endpoint;

            Uri uri = new Uri(endpoint);
            var lastSegment = uri.Segments.Last();

            if (!lastSegment.Contains("."))
                return uri.AbsoluteUri;

            return endpoint.Remove(uri.AbsoluteUri.Length - lastSegment.Length - 1);
        }
    }
}
