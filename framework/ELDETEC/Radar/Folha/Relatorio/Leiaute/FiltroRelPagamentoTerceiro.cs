using System;
using System.Collections.Generic;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The filter of the report of payments to third parties: the third parties (none: all) and the dates of payment (none: any).</summary>
	public class FiltroRelPagamentoTerceiro : FiltroBaseWKRel
	{
		public List<ushort> IdsTerceiros { get; set; } = new List<ushort>();

		public DateTime DataPagamentoInicial { get; set; }

		public DateTime DataPagamentoFinal { get; set; }
	}
}
