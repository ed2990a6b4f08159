using System;

namespace Radar.API.Connection
{
    public interface IWKProfilerEmpresa
    {
        void SetProfiler(string empresa, UInt64 usuario, UInt64 numeroSessao);

        void SetProfiler(IWKProfilerEmpresa profiler);

        string GetEmpresa();

        /// <summary>
        /// Returns UInt64 even when it was set through the UInt32 Inicializa overload.
        /// </summary>
        UInt64 GetUsuario();

        UInt64 GetNumeroSessao();
    }
}
