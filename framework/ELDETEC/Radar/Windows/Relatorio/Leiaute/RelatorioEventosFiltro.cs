using System;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Windows.Relatorio.Leiaute
{
	/// <summary>The filter of the reports of the pay item table (Tabela Rubricas, Relatório de Eventos).</summary>
	public class RelatorioEventosFiltro : FiltroBaseWKRel
	{
		/// <summary>Leave out the items inactive at Data.</summary>
		public bool FiltraAtivos { get; set; }

		public TipoTabelaEventos TipoTabelaEventos { get; set; }

		/// <summary>The date at which an item's activity is read.</summary>
		public DateTime Data { get; set; }

		public TipoSelecaoEventos SelecaoEventos { get; set; }

		public Competencia CompetenciaInicial { get; set; } = Competencia.MinValue;

		public Competencia CompetenciaFinal { get; set; } = Competencia.MinValue;

		public ushort IdTabelaeSocial { get; set; } = 1;
	}
}
