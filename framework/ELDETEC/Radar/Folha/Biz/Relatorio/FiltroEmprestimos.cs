using System;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// What the report of loans (DocumentoEmprestimos) takes: ranges of the loan's payment day and of the
	/// competências of its first and last discount (a bound not given: open), the employees (none: all), and,
	/// when the discounts are listed, the range of their competência and payment day and the kind of pay sheet.
	/// </summary>
	public class FiltroEmprestimos : FiltroBaseWKRel
	{
		public DateTime Pagamento { get; set; }

		public DateTime PagamentoAte { get; set; }

		public Competencia InicioDesconto { get; set; } = Competencia.MinValue;

		public Competencia InicioAte { get; set; } = Competencia.MinValue;

		public Competencia TerminoDesconto { get; set; } = Competencia.MinValue;

		public Competencia TerminoAte { get; set; } = Competencia.MinValue;

		public TipoOrdenacaoFuncionario OrdenacaoEmpregados { get; set; }

		public bool ListarDescontos { get; set; }

		public Competencia CompetenciaDesconto { get; set; } = Competencia.MinValue;

		public Competencia CompetenciaDescontoAte { get; set; } = Competencia.MinValue;

		public DateTime PagamentoDesconto { get; set; }

		public DateTime PagamentoDescontoAte { get; set; }

		/// <summary>The kind of pay sheet of the discounts listed (Nenhum: all).</summary>
		public TipoFolha TipoFolhaDesconto { get; set; }

		public uint[] Funcionarios { get; set; } = new uint[0];
	}
}
