using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Um total das verbas de um lançamento de processo trabalhista.</summary>
	[Serializable]
	public class TotalVerbaProcessoTrabalhista : WKObject
	{
		public TipoTotalVerbaProcTrab TipoTotal { get; set; }

		public decimal Valor { get; set; }
	}
}
