/*
 * Lists the pay items entered ahead for a competência. Entries of the filter's pay-sheet kind that
 * are valid in that competência are flattened into their items and narrowed to the filter's
 * employees. The report then yields one row per item, grouped by employee in code order, followed
 * by one total row per pay item. Rows come lazily through the base class's Linhas, with Cabecalho
 * and Colunas supplying the header and the seven columns every row must match.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The report of the pay items entered for a competência (APT; evtosProgramados.xml): per employee, the items
	/// of the entries in force in the competência for the kind of pay sheet (those the calculation takes), with
	/// cost centre, reference and value; each pay item's totals at the end.
	/// </summary>
	public class DocumentoApontamento : MontagemGeradorWKRel<FiltroApontamento>
	{
		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "APT";
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			yield return "Apontamento de Rubricas - Competência " + Filtro.Competencia + " - " + EnumHelper.GetDescricao(Filtro.TipoFolha);
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Rubrica", "Descrição", "Centro de Custo", "Referência", "Valor" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			// Linhas is an iterator, so this check and its exception only run when the rows are
			// first enumerated, before any data is read.
			if (Filtro.Competencia == null || Filtro.Competencia == Competencia.MinValue)
				throw new WKConsistenciaException("A competência deve ser informada.");
			// Pay items keep the first of a repeated id; cost centres are keyed directly, so a
			// repeated cost-centre id makes ToDictionary throw.
			Dictionary<ushort, Evento> eventos = EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			Dictionary<ushort, CentroCusto> centros = CentroCustoDataService.Instance.Busca(empresa).ToDictionary(c => c.Id);
			var itens = EvtosProgramadosDataService.Instance.Busca(empresa)
				.Where(p => p.TipoFolha == Filtro.TipoFolha && p.ValeEm(Filtro.Competencia))
				.SelectMany(p => p.GetEventosProgramados())
				.Where(i => Filtro.IdsFuncionarios == null || Filtro.IdsFuncionarios.Length == 0 || Filtro.IdsFuncionarios.Contains(i.IdFuncionario))
				.ToList();
			foreach (Funcionario funcionario in FuncionariosRelatorio.Busca(empresa, itens.Select(i => i.IdFuncionario).Distinct(), TipoOrdenacaoFuncionario.Codigo))
			{
				// Items are ordered by the pay item's code, falling back to the raw id when the
				// pay item is not in the table.
				foreach (EvtoProgramado item in itens.Where(i => i.IdFuncionario == funcionario.Id).OrderBy(i => eventos.ContainsKey(i.IdEvento) ? eventos[i.IdEvento].Codigo : i.IdEvento))
				{
					Evento evento;
					CentroCusto centro;
					eventos.TryGetValue(item.IdEvento, out evento);
					centros.TryGetValue(item.IdCentroCusto, out centro);
					yield return new[] { funcionario.Codigo.ToString(), funcionario.Nome, evento != null ? evento.Codigo.ToString() : item.IdEvento.ToString(), evento != null ? evento.Descricao : string.Empty,
						centro != null ? centro.Nome : string.Empty, FuncionariosRelatorio.Valor(item.ValorReferencia), FuncionariosRelatorio.Valor(item.ValorCalculo) };
				}
			}
			// Totals cover every item kept, in pay-item code order, counting each employee once
			// per pay item and summing reference and value, e.g. "3 empregado(s)" in the second
			// cell.
			foreach (IGrouping<ushort, EvtoProgramado> rubrica in itens.GroupBy(i => i.IdEvento).OrderBy(g => eventos.ContainsKey(g.Key) ? eventos[g.Key].Codigo : g.Key))
			{
				Evento evento;
				eventos.TryGetValue(rubrica.Key, out evento);
				yield return new[] { "Total", rubrica.Select(i => i.IdFuncionario).Distinct().Count() + " empregado(s)", evento != null ? evento.Codigo.ToString() : rubrica.Key.ToString(),
					evento != null ? evento.Descricao : string.Empty, string.Empty, FuncionariosRelatorio.Valor(rubrica.Sum(i => i.ValorReferencia)), FuncionariosRelatorio.Valor(rubrica.Sum(i => i.ValorCalculo)) };
			}
		}
	}
}
