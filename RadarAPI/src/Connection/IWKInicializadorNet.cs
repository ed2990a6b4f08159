/*
 * Adds int-returning start and stop calls to the company, user and session profiler contract.
 */
using System;

namespace Radar.API.Connection
{
    public interface IWKInicializadorNet : IWKProfilerEmpresa
    {
        /// <summary>
        /// Takes UInt32 user and session, narrower than SetProfiler's UInt64 parameters.
        /// </summary>
        int Inicializa(string empresa, UInt32 usuario, UInt32 numeroSessao);

        int Inicializa(IWKProfilerEmpresa profiler);

        int Finaliza();
    }
}
