using System;

namespace Radar.API.Connection
{
    public interface IWKProfilerEmpresa
    {
#if false // pointers to structs of the native engine, which no part holds (README, "left out")
        unsafe IWKDF_Profiler* GetIWKDF_Profiler();
#endif

        void SetProfiler(string empresa, UInt64 usuario, UInt64 numeroSessao);

        void SetProfiler(IWKProfilerEmpresa profiler);

#if false
        /// <summary>
        /// The pointer form needs an unsafe context, unlike the string and interface forms.
        /// </summary>
        unsafe void SetProfiler(IWKDF_Profiler* pIProfiler);
#endif

        string GetEmpresa();

        /// <summary>
        /// Returns UInt64 even when it was set through the UInt32 Inicializa overload.
        /// </summary>
        UInt64 GetUsuario();

        UInt64 GetNumeroSessao();
    }
}
