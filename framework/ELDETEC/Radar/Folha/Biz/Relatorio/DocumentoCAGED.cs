/*
 * Builds the CAGED rows from the company's full employee list: admissions and dismissals whose
 * date falls between the competência's first and last day. Each block runs only when both its
 * checkbox and its bit in TipoSituacoesFuncionario are set. TipoAdmissao compares each admitted
 * employee against the same full list, so records outside the month still count as earlier
 * employments. Linhas is an iterator, so nothing is read until the base class enumerates it, and
 * the two counters feed the closing total row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// Relatório de CAGED gerados: the employees admitted (with the kind of admission) and dismissed
	/// in the filter's competência, with their CPF, PIS, salary and date; the totals of each at the end.
	/// </summary>
	public class DocumentoCAGED : MontagemGeradorWKRel<CAGEDFiltro>
	{
		public override Modulo GetModulo()
		{
			return Modulo.FolhaEstagio;
		}

		public override string GetFuncao()
		{
			return "CAG";
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			return new[] { "CAGED - competência " + Filtro.Competencia };
		}

		protected override string[] Colunas
		{
			get { return new[] { "Movimento", "Empregado", "Nome", "CPF", "PIS", "Data", "Tipo", "Salário" }; }
		}

		/// <summary>Whether the employee had, before this admission, another employment in the company under the same CPF.</summary>
		public static TipoAdmissaoCAGED TipoAdmissao(Funcionario funcionario, IEnumerable<Funcionario> todos)
		{
			// A null or blank CPF becomes an empty string, which makes the test below false, so
			// such an employee is classed as a first employment.
			string cpf = (funcionario.CPF ?? string.Empty).Trim();
			// Only strictly earlier admissions count: two records with the same CPF and the same
			// admission date both come out as PrimeiroEmprego.
			return cpf.Length > 0 && todos.Any(f => f.Id != funcionario.Id && (f.CPF ?? string.Empty).Trim() == cpf && f.DataAdmissao < funcionario.DataAdmissao)
				? TipoAdmissaoCAGED.Reemprego : TipoAdmissaoCAGED.PrimeiroEmprego;
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			DateTime inicio = Filtro.Competencia.DataInicial, fim = Filtro.Competencia.DataFinal;
			Funcionario[] todos = FuncionarioDataService.Instance.Busca(empresa);
			int admitidos = 0, demitidos = 0;
			if (Filtro.AdmitidoSelecionado && (Filtro.TipoSituacoesFuncionario & TipoMovimentacaoCAGED.Admissao) != 0)
				foreach (Funcionario funcionario in todos.Where(f => f.DataAdmissao >= inicio && f.DataAdmissao <= fim).OrderBy(f => f.DataAdmissao).ThenBy(f => f.Codigo))
				{
					TipoAdmissaoCAGED tipo = TipoAdmissao(funcionario, todos);
					// A null or empty selection of admission kinds keeps every admission;
					// otherwise admissions of an unselected kind are skipped before they are
					// counted.
					if (Filtro.TipoAdmissaoCAGEDSelecionado != null && Filtro.TipoAdmissaoCAGEDSelecionado.Count > 0 && !Filtro.TipoAdmissaoCAGEDSelecionado.Contains(tipo))
						continue;
					admitidos++;
					yield return new[] { "Admissão", funcionario.Codigo.ToString(), funcionario.Nome, funcionario.CPF, funcionario.PisPasep,
						funcionario.DataAdmissao.ToString("d", ptBR), WK.EnumHelper.GetDescricao(tipo), funcionario.Salario.ToString("N2", ptBR) };
				}
			if (Filtro.DemitidoSelecionado && (Filtro.TipoSituacoesFuncionario & TipoMovimentacaoCAGED.Demissao) != 0)
				foreach (Funcionario funcionario in todos.Where(f => f.DataDemissao >= inicio && f.DataDemissao <= fim).OrderBy(f => f.DataDemissao).ThenBy(f => f.Codigo))
				{
					demitidos++;
					yield return new[] { "Demissão", funcionario.Codigo.ToString(), funcionario.Nome, funcionario.CPF, funcionario.PisPasep,
						funcionario.DataDemissao.ToString("d", ptBR), "", funcionario.Salario.ToString("N2", ptBR) };
				}
			// No total row is written when neither block produced a row.
			if (admitidos + demitidos > 0)
				yield return new[] { "Total", admitidos + " admissão(ões)", demitidos + " demissão(ões)", "", "", "", "", "" };
		}
	}
}
