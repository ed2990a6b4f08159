using System;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The filter of the report of receipts (FPRec's invoices received): the dates of emission and the branch (0: all).</summary>
	public class FiltroRecebimento : FiltroBaseWKRel
	{
		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public ushort IdFilial { get; set; }
	}
}
