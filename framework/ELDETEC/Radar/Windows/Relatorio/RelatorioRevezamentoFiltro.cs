using System;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the rota of the relay schedules: the period and the employees whose schedules it shows.</summary>
	public class RelatorioRevezamentoFiltro
	{
		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public uint[] IdsFuncionarios { get; set; } = new uint[0];
	}
}
