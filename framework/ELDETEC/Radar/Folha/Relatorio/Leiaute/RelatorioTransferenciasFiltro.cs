using System;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The filter of the report of transfers: the dates (none: any) and the kind of transfer.</summary>
	public class RelatorioTransferenciasFiltro
	{
		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public TipoTransferencia TipoTransferencia { get; set; }

		/// <summary>
		/// For a transfer of scale or position: the employee's scale or position as the employee's record
		/// holds it now, where the transfer kept none.
		/// </summary>
		public bool ConsiderarCadastroEmpregados { get; set; }
	}
}
