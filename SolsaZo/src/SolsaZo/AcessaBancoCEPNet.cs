/*
 * Wraps two unmanaged pointers and five managed list caches. EstaInicializado asks a native
 * function whether either pointer reports being initialized, and Dispose routes through Release
 * whichever way it is called. LimpaCaches empties each cache and sets it back to null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SolsaZo
{
    public partial class AcessaBancoCEPNet : IDisposable
    {
        /// <summary>
        /// Raw unmanaged pointers that the garbage collector does not track.
        /// </summary>
        private unsafe VALTANOBaseParaRotinas* m_pwkBaseParaRotinas;
        private unsafe CAcessaBancoCEP*    m_pAcessaBancoCEP;
        /// <summary>
        /// Each cache stays null until filled; LimpaCaches returns it to null.
        /// </summary>
        private List<string>        cacheBairros;
        private List<string>        cacheComplementos;
        private List<EnderecoDneIdx> cacheEnderecos;
        private List<ELDETEC.Objetos.DadosMunicipio> cacheMunicipios;
        private List<string>        cacheRuas;

        private void Destrutor()
        {
            Release();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool EstaInicializado()
        {
            // The call is true if either pointer reports initialized; when the first does, the
            // second is not queried.
            bool result = FuncoesNativas.EstaInicializado((VALTANOInicializador*)m_pwkBaseParaRotinas)
                || FuncoesNativas.EstaInicializado((VALTANOInicializador*)m_pAcessaBancoCEP);
            // Keeps this object reachable until the native calls finish, so it cannot be finalized
            // while they use its pointers.
            GC.KeepAlive(this);
            return result;
        }

        private void LimpaCaches()
        {
            // The null checks make repeated calls harmless.
            if (cacheBairros != null)
            {
                cacheBairros.Clear();
                cacheBairros = null;
            }
            if (cacheComplementos != null)
            {
                cacheComplementos.Clear();
                cacheComplementos = null;
            }
            if (cacheEnderecos != null)
            {
                cacheEnderecos.Clear();
                cacheEnderecos = null;
            }
            if (cacheMunicipios != null)
            {
                cacheMunicipios.Clear();
                cacheMunicipios = null;
            }
            if (cacheRuas != null)
            {
                cacheRuas.Clear();
                cacheRuas = null;
            }
        }

        /// <summary>
        /// Lets corrupted-state exceptions, such as access violations, be caught in this method on
        /// .NET Framework.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call Release, so the flag does not change the outcome.
            if (disposing)
            {
                Release();
            }
            else
            {
                Release();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to finalize this object after explicit disposal.
            GC.SuppressFinalize(this);
        }
    }
}
