using System.Linq;
using System.Runtime.Remoting;
using ELDETEC.Radar;

namespace WK.Helpers
{
	/// <summary>What the services ask before working: where they run and on which companies.</summary>
	public static class RadarRemoteHelper
	{
		/// <summary>
		/// False when the data service is a remote proxy (the program runs on a workstation, its data
		/// served by another process): the server's jobs are left to the server.
		/// </summary>
		public static bool EstaExecutandoNoServidor(object dataService)
		{
			return !RemotingServices.IsObjectOutOfAppDomain(dataService);
		}

		/// <summary>The codes of the data folder's companies that hold the module.</summary>
		public static string[] BuscaEmpresas(Modulo modulo)
		{
			return RadarInstalacao.GetEmpresas().Where(codigo => new AbreEmpresaResult { Empresa = codigo }.PossuiModulo(modulo)).ToArray();
		}
	}
}
