using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The settings of the suite's services on this installation (every company): the time of day
	/// the automatic collection of punches (CA) runs.
	/// </summary>
	[Serializable]
	public class ConfiguracoesServices : WKObject
	{
		public ConfiguracoesServices()
		{
		}

		public ConfiguracoesServices(ConfiguracoesServices src)
		{
			HoraParaExecucaoCA = src.HoraParaExecucaoCA;
		}

		/// <summary>The time of day the automatic collection runs.</summary>
		public Hora HoraParaExecucaoCA { get; set; }
	}
}
