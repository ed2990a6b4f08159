using System;
using System.Collections.Generic;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Relatorio;
using WK;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The CAGED report of a competência: its admissions (of the kinds chosen) and its dismissals.</summary>
	[Serializable]
	public class CAGEDFiltro : FiltroBaseWKRel
	{
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public bool AdmitidoSelecionado { get; set; } = true;

		/// <summary>The kinds of admission listed (empty: all).</summary>
		public List<TipoAdmissaoCAGED> TipoAdmissaoCAGEDSelecionado { get; set; } = new List<TipoAdmissaoCAGED>();

		public bool DemitidoSelecionado { get; set; } = true;

		public TipoMovimentacaoCAGED TipoSituacoesFuncionario { get; set; } = TipoMovimentacaoCAGED.Admissao | TipoMovimentacaoCAGED.Demissao;
	}
}
