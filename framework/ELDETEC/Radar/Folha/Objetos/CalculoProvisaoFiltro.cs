using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The calculations of provisions whose competência lies in the months given (MinValue/MaxValue: open).</summary>
	[Serializable]
	public class CalculoProvisaoFiltro
	{
		public MesAno MesAnoInicial { get; set; } = MesAno.MinValue;

		public MesAno MesAnoFinal { get; set; } = MesAno.MaxValue;
	}
}
