using System;

namespace DFEscala
{
	/// <summary>The schedule and the period whose simulation is printed.</summary>
	public class RelatorioSimulacaoEscalaFiltro
	{
		public ushort IdEscala { get; set; }

		public DateTime InicioPeriodo { get; set; }

		public DateTime TerminoPeriodo { get; set; }
	}
}
