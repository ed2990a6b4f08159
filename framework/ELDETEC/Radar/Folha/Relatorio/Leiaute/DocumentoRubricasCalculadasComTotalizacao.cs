/*
 * Lists every pay item of the non-simulated calculations in a range of competências, with each
 * employee's reference and value summed over the range, a total per item, and overall totals.
 * Linhas picks the calculations, flattens their cost-centre-0 payslips into (employee, item,
 * event) entries, and groups them by event and then by employee. Earnings and deduction totals are
 * accumulated as each item's group is finished, so the final three rows come after all items.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Relação de Rubricas Calculadas - Período com Totalização (RCT): of the calculations of the period (simulations
	/// left out), each pay item with each employee's reference and value summed over the period and the item's
	/// total; then the totals of proventos and descontos and the net pay.
	/// </summary>
	public class DocumentoRubricasCalculadasComTotalizacao : MontagemGeradorWKRel<FiltroRubricasCalculadasComTotalizacao>
	{
		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "RCT";
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			// The range end is Final, so a missing final competência prints the initial one twice.
			yield return "Rubricas Calculadas com Totalização - " + Filtro.CompetenciaInicial + " a " + Final;
		}

		private Competencia Final
		{
			// An unset final competência makes the range a single competência.
			get { return Filtro.CompetenciaFinal == null || Filtro.CompetenciaFinal == Competencia.MinValue ? Filtro.CompetenciaInicial : Filtro.CompetenciaFinal; }
		}

		protected override string[] Colunas
		{
			get { return new[] { "Rubrica", "Descrição", "Tipo", "Empregado", "Nome", "Referência", "Valor" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			// The check happens when the rows are first enumerated, not when the filter is set.
			if (Filtro.CompetenciaInicial == null || Filtro.CompetenciaInicial == Competencia.MinValue)
				throw new WKConsistenciaException("A competência inicial deve ser informada.");
			// TipoFolha.Nenhum means any kind of payroll.
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(empresa)
				.Where(c => !c.Simulado && c.Competencia >= Filtro.CompetenciaInicial && c.Competencia <= Final && (Filtro.TipoFolha == TipoFolha.Nenhum || c.TipoFolha == Filtro.TipoFolha))
				.ToDictionary(c => c.Id);
			Dictionary<ushort, Evento> eventos = EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			// An empty or null employee list means all employees. Items whose event is not in the
			// table are dropped.
			var itens = FolhaFuncionarioDataService.Instance.Busca(empresa)
				.Where(f => f.IdCentroCusto == 0 && calculos.ContainsKey(f.IdCalculo)
					&& (Filtro.IdsFuncionarios == null || Filtro.IdsFuncionarios.Length == 0 || Filtro.IdsFuncionarios.Contains(f.IdFuncionario)))
				.SelectMany(f => f.GetEventosCalculados().Where(i => eventos.ContainsKey(i.IdEvento)).Select(i => new { f.IdFuncionario, Item = i, Evento = eventos[i.IdEvento] }))
				.ToList();
			Dictionary<uint, Funcionario> funcionarios = FuncionariosRelatorio.Busca(empresa, itens.Select(i => i.IdFuncionario).Distinct(), TipoOrdenacaoFuncionario.Codigo).ToDictionary(f => f.Id);
			decimal proventos = 0m, descontos = 0m;
			// Grouping is by the Evento instance. The dictionary gives one instance per id, so
			// each id forms one group, ordered by code.
			foreach (var rubrica in itens.GroupBy(i => i.Evento).OrderBy(g => g.Key.Codigo))
			{
				Evento evento = rubrica.Key;
				string tipo = FolhaCalculadaRelatorio.EhProvento(evento) ? "Provento" : FolhaCalculadaRelatorio.EhDesconto(evento) ? "Desconto" : "Informativo";
				// Employees are ordered by code. One not found in the register falls back to its
				// id for ordering and display, and gets an empty name.
				foreach (var empregado in rubrica.GroupBy(i => i.IdFuncionario).OrderBy(g => funcionarios.ContainsKey(g.Key) ? funcionarios[g.Key].Codigo : g.Key))
				{
					Funcionario funcionario;
					funcionarios.TryGetValue(empregado.Key, out funcionario);
					yield return new[] { evento.Codigo.ToString(), evento.Descricao, tipo, funcionario != null ? funcionario.Codigo.ToString() : empregado.Key.ToString(),
						funcionario != null ? funcionario.Nome : string.Empty, FuncionariosRelatorio.Valor(empregado.Sum(i => i.Item.Referencia)), FuncionariosRelatorio.Valor(empregado.Sum(i => i.Item.ValorCalculado)) };
				}
				// Items that are neither earnings nor deductions are listed but not added to
				// either total. Example: earnings 5000 and deductions 800 give a net of 4200.
				decimal total = rubrica.Sum(i => i.Item.ValorCalculado);
				if (tipo == "Provento")
					proventos += total;
				else if (tipo == "Desconto")
					descontos += total;
				yield return new[] { evento.Codigo.ToString(), "Total da rubrica", tipo, string.Empty, rubrica.Select(i => i.IdFuncionario).Distinct().Count() + " empregado(s)",
					FuncionariosRelatorio.Valor(rubrica.Sum(i => i.Item.Referencia)), FuncionariosRelatorio.Valor(total) };
			}
			yield return new[] { "Total", "Proventos", string.Empty, string.Empty, string.Empty, string.Empty, FuncionariosRelatorio.Valor(proventos) };
			yield return new[] { "Total", "Descontos", string.Empty, string.Empty, string.Empty, string.Empty, FuncionariosRelatorio.Valor(descontos) };
			yield return new[] { "Total", "Líquido", string.Empty, string.Empty, string.Empty, string.Empty, FuncionariosRelatorio.Valor(proventos - descontos) };
		}
	}
}
