/*
 * Implements IDisposable and exposes a static entry point that takes native pointers. The
 * three-pointer overload forwards to a four-argument overload, always passing true, and returns
 * its int result.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FenleZaIntegracaoSistemasTerceiros
{
    public partial class VALTANOMiddleWareIntegracaoSistemasTerceiros : IDisposable
    {
        public static unsafe int BuscaDadosIntegracaoSistemasTerceiros(VALTANODadosCR_IntegracaoMiddleware* dadosIntegracao, VALTANOString* psPathDownloadFile, VALTANOBaseParaRotinas* pBaseParaRotinas)
        {
            return BuscaDadosIntegracaoSistemasTerceiros(dadosIntegracao, psPathDownloadFile, pBaseParaRotinas, true);
        }
        private const string ApplicationJson = "application/json";
        private void ReleaseResources()
        {
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to run a finalizer for this object once Dispose has finished.
            GC.SuppressFinalize(this);
        }
    }
}
