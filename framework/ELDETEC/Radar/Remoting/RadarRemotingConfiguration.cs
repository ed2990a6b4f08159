using System;
using System.IO;
using System.Runtime.Remoting;

namespace ELDETEC.Radar.Remoting
{
	/// <summary>The remoting setup of a program that calls the suite's remote services (RadarRemotoService).</summary>
	public static class RadarRemotingConfiguration
	{
		private static bool configurado;

		/// <summary>
		/// Reads the client's channels and well-known types from the program's configuration file,
		/// once, when it has a &lt;system.runtime.remoting&gt; section; without one the services are local.
		/// </summary>
		public static void ClientConfigure()
		{
			if (configurado)
				return;
			configurado = true;
			string arquivo = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
			if (!string.IsNullOrEmpty(arquivo) && File.Exists(arquivo) && File.ReadAllText(arquivo).Contains("<system.runtime.remoting>"))
				RemotingConfiguration.Configure(arquivo, false);
		}
	}
}
