/*
 * Lists the apportioned pay sheets of the filter's calculations, grouped by cost centre, with one
 * line per sheet and its proventos, descontos and líquido. A subtotal line follows each centre and
 * a grand total ends the report. The overrides give DocumentoFolhaBase the function, title,
 * columns and lines. Linhas reads the calculations, employees and sheets once, then yields the
 * rows lazily.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// Rateio por Centro de Custos (RAT): the pay sheets the calculation apportioned to each cost centre (FPRat's
	/// rateios): by cost centre, each employee's competência, proventos, descontos and líquido; the totals of each
	/// cost centre and of the report.
	/// </summary>
	public class DocumentoRateioCC : DocumentoFolhaBase<FiltroRelacaoRateioCC>
	{
		public override string GetFuncao()
		{
			return "RAT";
		}

		protected override string Titulo
		{
			get { return "Rateio por Centro de Custos " + Filtro.CompetenciaInicial + " a " + Filtro.CompetenciaFinal; }
		}

		protected override string[] Colunas
		{
			get { return new[] { "Centro de custo", "Competência", "Empregado", "Nome", "Proventos", "Descontos", "Líquido" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			// Calculations are picked by competência of calculation, not the reference
			// competência, and a bound not informed is open. SomenteSimulados chooses either only
			// simulated or only non-simulated ones. The dictionary by id serves both the sheet
			// filter and the lookups below.
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(empresa)
				.Where(c => c.Simulado == Filtro.SomenteSimulados
					&& (!Informada(Filtro.CompetenciaInicial) || c.CompetenciaCalculo.CompareTo(Filtro.CompetenciaInicial) >= 0)
					&& (!Informada(Filtro.CompetenciaFinal) || c.CompetenciaCalculo.CompareTo(Filtro.CompetenciaFinal) <= 0)
					&& (Filtro.TipoFolha == TipoFolha.Nenhum || c.TipoFolha == Filtro.TipoFolha))
				.ToDictionary(c => c.Id);
			// Employees are keyed by id, keeping the first of any duplicates, so a repeated id
			// cannot make ToDictionary throw.
			Dictionary<uint, Funcionario> cadastro = FuncionarioDataService.Instance.Busca(empresa).GroupBy(f => f.Id).ToDictionary(g => g.Key, g => g.First());
			// Only rows with a cost centre are apportionments; the row with IdCentroCusto 0 is the
			// whole pay sheet and is left out. ToList avoids reading again, since the list is
			// walked per group and for the grand total.
			List<FolhaFuncionario> rateios = FolhaFuncionarioDataService.Instance.Busca(empresa)
				.Where(f => f.IdCentroCusto != 0 && calculos.ContainsKey(f.IdCalculo)
					&& (Filtro.Funcionarios == null || Filtro.Funcionarios.Length == 0 || Filtro.Funcionarios.Contains(f.IdFuncionario)))
				.ToList();
			// Cost centres come in order of their id.
			foreach (IGrouping<ushort, FolhaFuncionario> centro in rateios.GroupBy(f => f.IdCentroCusto).OrderBy(g => g.Key))
			{
				// A cost centre not in the register is shown by its id.
				CentroCusto cadastroCentro = CentroCustoDataService.Instance.Le(empresa, centro.Key);
				string nome = cadastroCentro != null ? cadastroCentro.Nome : centro.Key.ToString();
				// Inside a centre, rows are ordered by competência of calculation, then by
				// employee code. A sheet whose employee is not registered sorts by its employee
				// id.
				foreach (FolhaFuncionario f in centro.OrderBy(f => calculos[f.IdCalculo].CompetenciaCalculo).ThenBy(f => cadastro.ContainsKey(f.IdFuncionario) ? cadastro[f.IdFuncionario].Codigo : f.IdFuncionario))
				{
					Funcionario funcionario;
					cadastro.TryGetValue(f.IdFuncionario, out funcionario);
					// An unregistered employee keeps its line, showing its id and an empty name.
					yield return new[] { nome, calculos[f.IdCalculo].CompetenciaCalculo.ToString(), funcionario != null ? funcionario.Codigo.ToString() : f.IdFuncionario.ToString(),
						funcionario != null ? funcionario.Nome : string.Empty, Valor(f.TotalProventos), Valor(f.TotalDescontos), Valor(f.Liquido) };
				}
				// Each centre's subtotal carries the centre's name in the first column.
				yield return new[] { nome, string.Empty, string.Empty, "Total do centro de custo", Valor(centro.Sum(f => f.TotalProventos)),
					Valor(centro.Sum(f => f.TotalDescontos)), Valor(centro.Sum(f => f.Liquido)) };
			}
			// The grand total sums every apportioned row and is left out when there is none.
			if (rateios.Count > 0)
				yield return new[] { string.Empty, string.Empty, string.Empty, "Total geral", Valor(rateios.Sum(f => f.TotalProventos)),
					Valor(rateios.Sum(f => f.TotalDescontos)), Valor(rateios.Sum(f => f.Liquido)) };
		}
	}
}
