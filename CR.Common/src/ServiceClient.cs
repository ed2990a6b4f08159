/*
 * Chooses which remote service address the client uses and remembers it between calls. GetEndPoint
 * returns a caller-given address unchanged; otherwise it reuses the remembered address while a GET
 * to it still answers 2xx or 3xx, and when it stops answering it marks the address inactive and
 * searches again. The search probes the primary list and then the alternative list with parallel
 * HEAD requests and asks each responding service for its status. When both lists fail, it probes a
 * test address to tell a connection problem from a server problem, then throws. Addresses marked
 * inactive drop out of both lists until a one-shot timer removes the mark.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Timers;

namespace CR.Common
{
    public static class ServiceClient
    {
        /// <summary>
        /// Used only when no EndpointTeste is configured.
        /// </summary>
        private static readonly string ENDPOINT_TESTE = "https://www.google.com/";
        /// <summary>
        /// Shared across all callers; null until the first search, and reset to null when the
        /// remembered address stops answering.
        /// </summary>
        private static string _endpointAtivo = null;
        /// <summary>
        /// Default lists, used only when no fixed endpoint is configured and the matching
        /// configured list is empty.
        /// </summary>
        private static readonly string[] ENDPOINTS_PRINCIPAIS_DEFAULT = { "https://acesso-az.remoto.example/CR-WCF/v2/CRService.svc", "https://acesso-11.remoto.example/CR-WCF/v2/CRService.svc", "https://acesso-12.remoto.example/CR-WCF/v2/CRService.svc" };
        private static readonly string[] ENDPOINTS_ALTERNATIVOS_DEFAULT = { "https://acesso-az2.remoto.example/CR-WCF/v2/CRService.svc", "https://acesso-21.remoto.example/CR-WCF/v2/CRService.svc", "https://acesso-22.remoto.example/CR-WCF/v2/CRService.svc" };
        private static readonly CacheEndpointsInativos _cacheEndpointsInativos = new CacheEndpointsInativos();

        private class CacheEndpointsInativos
        {
            private readonly ConcurrentDictionary<string, Timer> _cache;
            /// <summary>
            /// Timer interval in milliseconds: 216000 ms is 3.6 minutes during which an address
            /// stays excluded.
            /// </summary>
            private readonly double EXPIRATION = 216000;

            public CacheEndpointsInativos()
            {
                _cache = new ConcurrentDictionary<string, Timer>();
            }

            ~CacheEndpointsInativos()
            {
                foreach (var value in _cache.Values)
                {
                    value?.Dispose();
                }
            }

            /// <summary>
            /// Returns false for an address already present; its existing timer keeps running, so
            /// the exclusion period is not extended.
            /// </summary>
            public bool Add(string value)
            {
                var timer = CreateTimer(EXPIRATION, Timer_Elapsed);
                // The timer is created before the insert, so on a duplicate it is disposed
                // unstarted.
                if (!_cache.TryAdd(value, timer))
                {
                    timer.Dispose();
                    return false;
                }
                timer.Start();
                return true;
            }

            public IEnumerable<string> GetValues()
            {
                // Returns the live key collection, so callers see additions and removals made
                // later.
                return _cache.Keys;
            }

            private static Timer CreateTimer(double interval, ElapsedEventHandler elapsedEvent)
            {
                var timer = new Timer(interval);
                // AutoReset false makes the timer fire once, which removes the entry a single
                // time.
                timer.AutoReset = false;
                timer.Elapsed += elapsedEvent;
                return timer;
            }

            private void Timer_Elapsed(object sender, ElapsedEventArgs e)
            {
                var timer = sender as Timer;
                timer?.Stop();
                // The dictionary is keyed by address, so the address is found by searching for the
                // entry that holds this timer.
                var key = _cache.FirstOrDefault(x => x.Value == timer).Key;
                if (string.IsNullOrEmpty(key))
                {
                    return;
                }
                _cache.TryRemove(key, out timer);
                timer?.Dispose();
            }
        }

        public static string GetEndPoint(string endpointAddressDefault = "")
        {
            var endpoint = endpointAddressDefault;
            // A non-empty caller-given address bypasses checking, remembering and the inactive
            // list entirely.
            if (!string.IsNullOrEmpty(endpoint))
            {
                return endpoint;
            }

            bool loadCache = true;
            if (_endpointAtivo == null)
            {
                loadCache = false;
            }
            else if (!EhStatusOk(GetResponseFromEndpoint(_endpointAtivo, "GET").Item1))
            {
                // A remembered address that fails its GET is marked inactive before the new
                // search, so that search skips it.
                _cacheEndpointsInativos.Add(_endpointAtivo);
                _endpointAtivo = null;
                loadCache = false;
            }
            // GetValidEndpoint throws when nothing answers, which leaves _endpointAtivo null for
            // the next call.
            endpoint = loadCache ? _endpointAtivo : GetValidEndpoint();
            _endpointAtivo = endpoint;

            return endpoint;
        }

        public static string GetPortalAddressConfiguradoLocal(string endpointAddress)
        {
            // A fixed endpoint takes precedence, and it is compared case-insensitively.
            if (string.Equals(endpointAddress, Configuration.EndpointFixo, StringComparison.OrdinalIgnoreCase))
            {
                return Configuration.PortalAddressFixo;
            }
            // The lists are filtered, so an address currently marked inactive matches neither list
            // and gives an empty string.
            if (GetEndpointsPrincipais().Contains(endpointAddress, StringComparer.OrdinalIgnoreCase))
            {
                return Configuration.PortalAddressPrincipal;
            }
            if (GetEndpointsAlternativos().Contains(endpointAddress, StringComparer.OrdinalIgnoreCase))
            {
                return Configuration.PortalAddressAlternativo;
            }
            return string.Empty;
        }

        /// <summary>
        /// Pesquisa de resposta válida, se testarStatusWCF = true vai testar se o serviço está Ativo:
        /// Quando encontrado um serviço válido, retorna o endpoint para uso imediato
        /// </summary>
        public static string GetEndpointMelhorResposta(IEnumerable<string> endpoints, bool testarStatusWCF = true)
        {
            // An empty list, for example when every address is marked inactive, returns null at
            // once.
            if (!endpoints.Any())
            {
                return null;
            }

            var listaValidacoes = new List<Task<Tuple<HttpStatusCode, string>>>();
            endpoints.ToList().ForEach(endpointAddress =>
            {
                // Every address is probed at once with HEAD; each result carries its address, so
                // the order of completion does not matter.
                listaValidacoes.Add(Task.Factory.StartNew(() =>
                    GetResponseFromEndpoint(endpointAddress, "HEAD")
                ));
            });

            while (listaValidacoes.Count > 0)
            {
                var taskArray = listaValidacoes.ToArray();
                // Waits up to 6 seconds for the next probe to finish; each probe has its own
                // 5-second timeout.
                var taskFinalizada = Task.WaitAny(taskArray, 6000);
                // A wait that times out ends the search with null, even if some probes are still
                // running.
                if (taskFinalizada == -1)
                {
                    break;
                }

                // WaitAny indexes taskArray, a copy of listaValidacoes taken this round, so the
                // same index finds the task in both.
                var task = listaValidacoes[taskFinalizada];
                if (task.IsCompleted)
                {
                    var endpoint = task.Result.Item2;
                    if (EhStatusOk(task.Result.Item1))
                    {
                        if (!testarStatusWCF)
                        {
                            return endpoint;
                        }
                        // Starts as Invalido, so an exception from the status call counts as a
                        // failed check.
                        var status = WCFStatus.Invalido;
                        try
                        {
                            Service<IWCFStatusValidation>.Use(service => { status = service.GetStatus(); }, null, endpoint);
                        }
                        catch { }

                        if (status == WCFStatus.Ativo)
                        {
                            return endpoint;
                        }
                    }
                    // Reached when the HTTP status fails or the service does not report Ativo; the
                    // address is excluded from later searches.
                    _cacheEndpointsInativos.Add(endpoint);
                }
                // Removing the finished task lets the next WaitAny round consider only the probes
                // that are still pending.
                listaValidacoes.RemoveAt(taskFinalizada);
            }

            return null;
        }

        private static bool EhStatusOk(HttpStatusCode statusCode)
        {
            // The numeric status code as text: 204 gives '2' and 302 gives '3', so only 2xx and
            // 3xx codes count as success.
            var statusCodeFirstChar = statusCode.ToString("D").FirstOrDefault();
            return statusCodeFirstChar == '2' || statusCodeFirstChar == '3';
        }

        private static Tuple<HttpStatusCode, string> GetResponseFromEndpoint(string endpointAddress, string method = "GET")
        {
            // The probe goes to the address with its file segment removed, not to the service file
            // itself.
            var request = (HttpWebRequest)WebRequest.Create(TrataEndpointParaTeste(endpointAddress));
            request.Timeout = 5000;
            request.UseDefaultCredentials = true;
            request.Method = method;
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return new Tuple<HttpStatusCode, string>(response.StatusCode, endpointAddress);
                }
            }
            catch (Exception ex)
            {
                (ex as WebException)?.Response?.Dispose();
                // Any failure, including a timeout or a non-success reply that throws, is reported
                // as NotFound, so EhStatusOk treats it as a failure.
                return new Tuple<HttpStatusCode, string>(HttpStatusCode.NotFound, endpointAddress);
            }
        }

        /// <summary>
        /// Retorna arrey com endpoints contidos no AppSettings ou default. Caso exista um endpointAddress fixo, o retorno será dele.
        /// </summary>
        /// <returns>Array com endpoints principais.</returns>
        private static IEnumerable<string> GetEndpointsPrincipais()
        {
            string[] endpointsPrincipais;

            if (string.IsNullOrEmpty(Configuration.EndpointFixo))
            {
                endpointsPrincipais = (Configuration.EndpointsPrincipais.Any()) ? Configuration.EndpointsPrincipais : ENDPOINTS_PRINCIPAIS_DEFAULT;
            }
            else
            {
                // With a fixed endpoint set, the primary list and the alternative list both hold
                // just that address.
                endpointsPrincipais = new string[] { Configuration.EndpointFixo };
            }

            return FiltrarEndpoints(endpointsPrincipais);
        }

        /// <summary>
        /// Retorna arrey com endpoints contidos no AppSettings ou default. Caso exista um endpointAddress fixo, o retorno será dele.
        /// </summary>
        /// <returns>Array com endpoints alternativos.</returns>
        private static IEnumerable<string> GetEndpointsAlternativos()
        {
            string[] endpointsAlternativos;

            if (string.IsNullOrEmpty(Configuration.EndpointFixo))
            {
                endpointsAlternativos = (Configuration.EndpointsAlternativos.Any()) ? Configuration.EndpointsAlternativos : ENDPOINTS_ALTERNATIVOS_DEFAULT;
            }
            else
            {
                endpointsAlternativos = new string[] { Configuration.EndpointFixo };
            }

            return FiltrarEndpoints(endpointsAlternativos);
        }

        private static string GetEndpointTeste()
        {
            return Configuration.EndpointTeste ?? ENDPOINT_TESTE;
        }

        /// <summary>
        /// Pesquisa WCF válido em base remota e retorna seu endpoint.
        /// </summary>
        private static string GetValidEndpoint()
        {
            // Alternatives are tried only when no primary address answers and reports Ativo.
            var endpoint = GetEndpointMelhorResposta(GetEndpointsPrincipais(), true);
            if (string.IsNullOrWhiteSpace(endpoint))
            {
                endpoint = GetEndpointMelhorResposta(GetEndpointsAlternativos(), true);
            }

            if (string.IsNullOrWhiteSpace(endpoint))
            {
                // The test address decides the message: no answer points to the connection, while
                // an answer points to the remote server.
                if (!EhStatusOk(GetResponseFromEndpoint(GetEndpointTeste(), "HEAD").Item1))
                {
                    throw new Exception("Não foi possível acessar o servidor remoto. Por favor verifique a conexão com a internet.");
                }
                else
                {
                    throw new Exception("Não foi possível acessar o servidor remoto da WK.");
                }
            }
            return endpoint;
        }

        private static IEnumerable<string> FiltrarEndpoints(IEnumerable<string> endpoints)
        {
            // Except works lazily, so the inactive list is read when the result is enumerated; it
            // also drops duplicates and compares case-sensitively.
            endpoints = endpoints.Except(_cacheEndpointsInativos.GetValues());
            if (Configuration.IgnorarAzure)
            {
                // Drops any address containing "az" anywhere, not only in its host name.
                endpoints = endpoints.Where(x => !x.Contains("az"));
            }
            return endpoints;
        }

        private static string TrataEndpointParaTeste(string endpoint)
        {
            if (string.IsNullOrWhiteSpace(endpoint))
            {
                return endpoint;
            }

            var uri = new Uri(endpoint);
            var segment = uri.Segments.Last();
            // A last segment without a dot is kept, and the normalized absolute URI is returned.
            if (!segment.Contains("."))
            {
                return uri.AbsoluteUri;
            }
            return endpoint.Remove(uri.AbsoluteUri.Length - segment.Length - 1);
        }
    }
}
