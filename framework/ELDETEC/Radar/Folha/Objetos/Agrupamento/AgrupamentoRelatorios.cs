using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A stored group of reports (Relatórios > Agrupamentos), generated together.</summary>
	public class AgrupamentoRelatorios
	{
		private readonly List<RelatorioAgrupamentoBase> relatoriosAgrupamento = new List<RelatorioAgrupamentoBase>();

		public uint Id { get; set; }

		public uint Codigo { get; set; }

		public string Nome { get; set; }

		public string Descricao { get; set; }

		public TipoAgrupamentoRelatorios Tipo { get; set; }

		/// <summary>The group's reports, in the order they are generated.</summary>
		public List<RelatorioAgrupamentoBase> RelatoriosAgrupamento
		{
			get { return relatoriosAgrupamento; }
		}
	}
}
