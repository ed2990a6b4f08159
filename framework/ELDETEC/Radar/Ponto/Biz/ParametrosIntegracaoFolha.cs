using System;
using ELDETEC.Radar.Objetos;
using WK.Remoting;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>What an integration into the payroll (IntegracaoFolhaBiz.FazIntegracao) works on: the apurated calculation.</summary>
	public class ParametrosIntegracaoFolha
	{
		public ParametrosIntegracaoFolha(Calculo calculo, RemoteEventHandler remoteEventHandler)
		{
			if (calculo == null)
				throw new ArgumentNullException("calculo");
			Calculo = calculo;
			RemoteEventHandler = remoteEventHandler;
			ProgressEventArgs = new ProgressEventArgs();
		}

		public Calculo Calculo { get; private set; }

		/// <summary>Where the integration reports its progress.</summary>
		public RemoteEventHandler RemoteEventHandler { get; private set; }

		public ProgressEventArgs ProgressEventArgs { get; private set; }
	}
}
