/*
 * Lists, rubrica by rubrica, each employee's values for the period in one column per calculation
 * competência plus a total, and closes each rubrica with its own total line. Linhas fetches the
 * items, derives the competência columns from them and replaces the colunas field, so Colunas
 * matches the lines only once Linhas has been called.
 */
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// Ficha Financeira Rubrica X Empregados (FFR): for each rubrica, the employees who had it in the period,
	/// one column per competência of calculation and the total, then the rubrica's total.
	/// </summary>
	public class DocumentoFichaFinanceiraPorEventoCalc : DocumentoEventosCalculadosBase
	{
		/// <summary>
		/// Only the fixed titles; Colunas gives these until Linhas rebuilds the list.
		/// </summary>
		private List<string> colunas = new List<string> { "Rubrica", "Descrição", "Empregado", "Nome", "Total" };

		public override string GetFuncao()
		{
			return "FFR";
		}

		protected override string Titulo
		{
			get { return "Ficha Financeira Rubrica X Empregados - " + Periodo; }
		}

		protected override string[] Colunas
		{
			get { return colunas.ToArray(); }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			List<ItemCalculado> itens = BuscaItens(empresa);
			List<WK.Competencia> competencias = Competencias(itens);
			// With two competências found, the header has seven columns: the four fixed titles,
			// one per competência, then Total.
			colunas = new[] { "Rubrica", "Descrição", "Empregado", "Nome" }.Concat(competencias.Select(c => c.ToString())).Concat(new[] { "Total" }).ToList();
			// The lines are built eagerly rather than yielded, so colunas is already replaced when
			// Linhas returns.
			List<string[]> linhas = new List<string[]>();
			foreach (IGrouping<ushort, ItemCalculado> rubrica in PorRubrica(itens))
			{
				Evento evento = rubrica.First().Evento;
				foreach (IGrouping<uint, ItemCalculado> empregado in rubrica.GroupBy(i => i.Folha.Folha.IdFuncionario))
				{
					FolhaCalculadaRelatorio folha = empregado.First().Folha;
					linhas.Add(new[] { evento.Codigo.ToString(), evento.Descricao, folha.Codigo, folha.Nome }.Concat(Valores(empregado, competencias)).ToArray());
				}
				linhas.Add(new[] { evento.Codigo.ToString(), "Total da rubrica", string.Empty, string.Empty }.Concat(Valores(rubrica, competencias)).ToArray());
			}
			return linhas;
		}
	}
}
