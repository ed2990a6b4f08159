/*
 * Lists the entries of the accounting grids chosen by the filter, grid by grid in code order. Each
 * entry shows its accounting value's code and description and its branch, account and history ids.
 * Each list in the filter narrows the entries only when it has items; a null or empty list lets
 * all through.
 */
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The report of an accounting grid (GCT): the grid's entries (value, classifying record,
	/// accounting branch, debit and credit accounts, history) that the filter's lists keep.
	/// </summary>
	public class DocumentoGradeContabil : MontagemGeradorWKRel<FiltroGradeContabil>
	{
		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "GCT";
		}

		protected override string[] Colunas
		{
			get { return new[] { "Grade", "Valor Contábil", "Classificação", "Filial Contábil", "Conta Débito", "Conta Crédito", "Histórico" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			Dictionary<ushort, ValorContabil> valores = ValorContabilDataService.Instance.Busca(empresa).GroupBy(v => v.Id).ToDictionary(g => g.Key, g => g.First());
			// An IdGrade of 0 takes every grid.
			foreach (GradeContabil grade in GradeContabilDataService.Instance.Busca(empresa).Where(g => Filtro.IdGrade == 0 || g.Id == Filtro.IdGrade).OrderBy(g => g.Codigo))
			{
				// An entry passes the account filter when either its debit or its credit account
				// is listed; entries are then ordered by accounting value and classifier.
				foreach (LancamentoGradeContabil l in grade.GetLancamentos()
					.Where(l => Vazia(Filtro.IdsFiliaisContabil) || Filtro.IdsFiliaisContabil.Contains(l.IdFilialContabil))
					.Where(l => Vazia(Filtro.IdsValorContabil) || Filtro.IdsValorContabil.Contains(l.IdValorContabil))
					.Where(l => Vazia(Filtro.IdsClassificados) || Filtro.IdsClassificados.Contains(l.IdClassificar))
					.Where(l => Vazia(Filtro.IdsContas) || Filtro.IdsContas.Contains(Conta(l.ContaDebito)) || Filtro.IdsContas.Contains(Conta(l.ContaCredito)))
					.OrderBy(l => l.IdValorContabil).ThenBy(l => l.IdClassificar))
				{
					ValorContabil valor;
					// An accounting value missing from the register shows as its id.
					yield return new[] { grade.Codigo + " - " + grade.Descricao,
						valores.TryGetValue(l.IdValorContabil, out valor) ? valor.Codigo + " - " + valor.Descricao : l.IdValorContabil.ToString(),
						l.IdClassificar.ToString(), l.IdFilialContabil.ToString(), Conta(l.ContaDebito).ToString(), Conta(l.ContaCredito).ToString(), l.IdHistorico.ToString() };
				}
			}
		}

		private static bool Vazia<TId>(List<TId> lista)
		{
			return lista == null || lista.Count == 0;
		}

		/// <summary>
		/// A missing account counts as 0, both for the filter and in the output.
		/// </summary>
		private static uint Conta(ContaLancamentoGradeContabil conta)
		{
			return conta == null ? 0 : conta.Id;
		}
	}
}
