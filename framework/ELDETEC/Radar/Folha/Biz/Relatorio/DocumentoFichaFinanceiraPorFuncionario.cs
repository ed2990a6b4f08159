/*
 * Lists, employee by employee, the value of each rubrica calculated in the period, in one column
 * per calculation competência plus a total; no per-employee total line is written. Linhas derives
 * the competência columns from the items and replaces the colunas field before building the lines,
 * so Colunas matches them only after Linhas has run.
 */
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// Ficha Financeira Empregado X Rubricas (FFE): for each employee, the rubricas calculated in the period,
	/// one column per competência of calculation and the total.
	/// </summary>
	public class DocumentoFichaFinanceiraPorFuncionario : DocumentoEventosCalculadosBase
	{
		private List<string> colunas = new List<string> { "Empregado", "Nome", "Rubrica", "Descrição", "Total" };

		public override string GetFuncao()
		{
			return "FFE";
		}

		protected override string Titulo
		{
			get { return "Ficha Financeira Empregado X Rubricas - " + Periodo; }
		}

		protected override string[] Colunas
		{
			get { return colunas.ToArray(); }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			List<ItemCalculado> itens = BuscaItens(empresa);
			List<WK.Competencia> competencias = Competencias(itens);
			// The fixed titles come first, then one column per competência in the order
			// Competencias returns them, then Total.
			colunas = new[] { "Empregado", "Nome", "Rubrica", "Descrição" }.Concat(competencias.Select(c => c.ToString())).Concat(new[] { "Total" }).ToList();
			List<string[]> linhas = new List<string[]>();
			foreach (IGrouping<uint, ItemCalculado> empregado in itens.GroupBy(i => i.Folha.Folha.IdFuncionario))
			{
				// Code and name come from the employee's first item.
				FolhaCalculadaRelatorio folha = empregado.First().Folha;
				foreach (IGrouping<ushort, ItemCalculado> rubrica in PorRubrica(empregado))
				{
					Evento evento = rubrica.First().Evento;
					linhas.Add(new[] { folha.Codigo, folha.Nome, evento.Codigo.ToString(), evento.Descricao }.Concat(Valores(rubrica, competencias)).ToArray());
				}
			}
			return linhas;
		}
	}
}
