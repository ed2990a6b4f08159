/*
 * Reads every loan of the company and keeps those matching the employee list and the three date
 * windows. It orders them by employee (name or code), then competência and sequence, and yields a
 * row per loan, optionally followed by its discount rows, then a total row. Employees are looked
 * up in a dictionary built once. A loan whose employee is missing is still listed, by its
 * IdFuncionario with an empty name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// Relatório de Empréstimos (EMP): each loan the filter chooses (employee, competência, payment day,
	/// amount, installments, first and last discount, discounted, balance), its discounts under it when asked,
	/// and the totals.
	/// </summary>
	public class DocumentoEmprestimos : MontagemGeradorWKRel<FiltroEmprestimos>
	{
		private static readonly CultureInfo PtBR = CultureInfo.GetCultureInfo("pt-BR");

		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "EMP";
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			yield return "Relatório de Empréstimos";
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Competência", "Pagamento", "Valor", "Parcelas", "Início", "Término", "Descontado", "Saldo" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			// Grouping by Id before building the dictionary keeps the first record when the
			// register returns the same Id twice, instead of failing on a duplicate key.
			Dictionary<uint, Funcionario> cadastro = FuncionarioDataService.Instance.Busca(empresa).GroupBy(f => f.Id).ToDictionary(g => g.Key, g => g.First());
			List<Emprestimo> emprestimos = EmprestimoDataService.Instance.Busca(empresa)
				.Where(e => (Filtro.Funcionarios == null || Filtro.Funcionarios.Length == 0 || Filtro.Funcionarios.Contains(e.IdFuncionario))
					&& Entre(e.Pagamento, Filtro.Pagamento, Filtro.PagamentoAte)
					&& Entre(e.InicioDesconto, Filtro.InicioDesconto, Filtro.InicioAte)
					&& Entre(e.TerminoDesconto, Filtro.TerminoDesconto, Filtro.TerminoAte))
				.ToList();
			// The lookup returns null for unknown employees and serves both orderings and the row
			// builder.
			Func<Emprestimo, Funcionario> funcionario = e => cadastro.ContainsKey(e.IdFuncionario) ? cadastro[e.IdFuncionario] : null;
			IOrderedEnumerable<Emprestimo> ordem;
			// Ordering by name uses the current culture, and unknown employees sort under an empty
			// name, ahead of the others. Ordering by code uses the employee's code, or the raw
			// IdFuncionario when the employee is unknown.
			if (Filtro.OrdenacaoEmpregados == TipoOrdenacaoFuncionario.Nome)
				ordem = emprestimos.OrderBy(e => funcionario(e) != null ? funcionario(e).Nome : string.Empty, StringComparer.CurrentCulture);
			else
				ordem = emprestimos.OrderBy(e => funcionario(e) != null ? funcionario(e).Codigo : e.IdFuncionario);
			foreach (Emprestimo emprestimo in ordem.ThenBy(e => e.Competencia).ThenBy(e => e.Sequencia))
			{
				Funcionario empregado = funcionario(emprestimo);
				yield return new[] { empregado != null ? empregado.Codigo.ToString() : emprestimo.IdFuncionario.ToString(), empregado != null ? empregado.Nome : string.Empty,
					emprestimo.Competencia.ToString(), Data(emprestimo.Pagamento), Valor(emprestimo.Valor), emprestimo.Parcelas.ToString(),
					emprestimo.InicioDesconto.ToString(), emprestimo.TerminoDesconto.ToString(), Valor(emprestimo.ValorDescontado), Valor(emprestimo.Saldo) };
				if (!Filtro.ListarDescontos)
					continue;
				// Discounts have their own competência and payment windows. TipoFolha.Nenhum as
				// the filter's sheet type keeps discounts of every type.
				foreach (DescontoEmprestimo desconto in emprestimo.Descontos
					.Where(d => Entre(d.Competencia, Filtro.CompetenciaDesconto, Filtro.CompetenciaDescontoAte)
						&& Entre(d.Pagamento, Filtro.PagamentoDesconto, Filtro.PagamentoDescontoAte)
						&& (Filtro.TipoFolhaDesconto == TipoFolha.Nenhum || d.TipoFolha == Filtro.TipoFolhaDesconto))
					.OrderBy(d => d.Competencia))
				{
					yield return new[] { string.Empty, "  Desconto " + EnumHelper.GetDescricao(desconto.TipoFolha), desconto.Competencia.ToString(), Data(desconto.Pagamento),
						string.Empty, string.Empty, string.Empty, string.Empty, Valor(desconto.Valor), string.Empty };
				}
			}
			// The total row counts and sums loans only, so the listed discounts do not enter it.
			// It is written only when at least one loan passed the filters.
			if (emprestimos.Count > 0)
				yield return new[] { string.Empty, "Total (" + emprestimos.Count + " empréstimos)", string.Empty, string.Empty, Valor(emprestimos.Sum(e => e.Valor)),
					string.Empty, string.Empty, string.Empty, Valor(emprestimos.Sum(e => e.ValorDescontado)), Valor(emprestimos.Sum(e => e.Saldo)) };
		}

		private static bool Entre(DateTime data, DateTime inicio, DateTime fim)
		{
			// MinValue on either bound leaves that side open. With no start and an end on the
			// 31st, any date up to and including the 31st passes; with both bounds MinValue every
			// date passes.
			return (inicio == DateTime.MinValue || data >= inicio) && (fim == DateTime.MinValue || data <= fim);
		}

		private static bool Entre(Competencia competencia, Competencia inicio, Competencia fim)
		{
			// Works like the date version, but a null bound is also treated as open.
			bool temInicio = inicio != null && inicio != Competencia.MinValue, temFim = fim != null && fim != Competencia.MinValue;
			return (!temInicio || competencia.CompareTo(inicio) >= 0) && (!temFim || competencia.CompareTo(fim) <= 0);
		}

		private static string Data(DateTime data)
		{
			// An unset date (MinValue) prints blank instead of as the first day of year one.
			return data == DateTime.MinValue ? string.Empty : data.ToString("dd/MM/yyyy", PtBR);
		}

		private static string Valor(decimal valor)
		{
			return valor.ToString("N2", PtBR);
		}
	}
}
