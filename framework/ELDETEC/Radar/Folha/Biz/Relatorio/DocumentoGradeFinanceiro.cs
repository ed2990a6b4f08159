/*
 * Lists the payroll's financial titles of the chosen movement kinds, grouped by kind, with each
 * group ordered by due date and closed by its sum, then a grand total. The sums are added up while
 * the lines are being enumerated, so the grand total comes after every group.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The report of the financial grid (GFN): the payroll's financial titles of the filter's kinds
	/// of movement, by kind and due date, with each kind's total and the overall total.
	/// </summary>
	public class DocumentoGradeFinanceiro : MontagemGeradorWKRel<FiltroGradeFinanceira>
	{
		private static readonly CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");

		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "GFN";
		}

		protected override string[] Colunas
		{
			get { return new[] { "Movimento", "Código", "Filial", "Competência", "Emissão", "Vencimento", "Valor" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			decimal total = 0;
			// Ordering before GroupBy keeps the kinds in order and the titles by due date inside
			// each group, since GroupBy preserves the order of its source; a null or empty
			// Movimentos list takes every kind.
			foreach (IGrouping<TipoMovimento, Financeiro> movimento in FinanceiroDataService.Instance.Busca(empresa)
				.Where(f => Filtro.Movimentos == null || Filtro.Movimentos.Count == 0 || Filtro.Movimentos.Contains(f.TipoMovimento))
				.OrderBy(f => f.TipoMovimento).ThenBy(f => f.DataVencimento).GroupBy(f => f.TipoMovimento))
			{
				foreach (Financeiro f in movimento)
					yield return new[] { f.TipoMovimento.ToString(), f.Codigo.ToString(), f.IdFilial.ToString(), f.Competencia.ToString(),
						f.DataEmissao.ToString("dd/MM/yyyy"), f.DataVencimento.ToString("dd/MM/yyyy"), f.ValorTitulo.ToString("N2", ptBR) };
				decimal soma = movimento.Sum(f => f.ValorTitulo);
				total += soma;
				yield return new[] { "Total " + movimento.Key, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, soma.ToString("N2", ptBR) };
			}
			// Skipped when the titles sum to zero, even if some were listed.
			if (total != 0)
				yield return new[] { "Total geral", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, total.ToString("N2", ptBR) };
		}
	}
}
