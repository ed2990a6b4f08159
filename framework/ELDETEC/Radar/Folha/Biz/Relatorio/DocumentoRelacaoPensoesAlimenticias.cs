/*
 * Builds the rows of the alimony list. It loads the calculated alimonies of the open company for
 * the filter's period and pay-sheet kind, and orders them by employee name or code and then by
 * competência. It yields one row per alimony and, when there are any, a closing total row. The
 * title and columns are overridden members that the base class reads next to these rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// Relação de Pensões Alimentícias (RPA): each alimony of the calculated pay sheets (DocumentoPensaoAlimenticia):
	/// competência, pay sheet, employee, beneficiary, base, percentage and amount; the totals by beneficiary's
	/// employee and of the report.
	/// </summary>
	public class DocumentoRelacaoPensoesAlimenticias : DocumentoFolhaBase<RelatorioRelacaoPensoesAlimenticiasFiltro>
	{
		public override string GetFuncao()
		{
			return "RPA";
		}

		protected override string Titulo
		{
			get { return "Relação de Pensões Alimentícias " + Filtro.CompetenciaInicial + " a " + Filtro.CompetenciaFinal; }
		}

		protected override string[] Colunas
		{
			get { return new[] { "Competência", "Folha", "Empregado", "Nome", "Beneficiário", "Base", "Percentual", "Valor" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			// Employee ids are passed only for a single-company filter that lists them; otherwise
			// null goes to BuscaPensoes.
			uint[] funcionarios = Filtro.MultiEmpresa || Filtro.IdsEmpregados == null ? null : Filtro.IdsEmpregados.ToArray();
			List<DocumentoPensaoAlimenticia.PensaoCalculada> pensoes = DocumentoPensaoAlimenticia.BuscaPensoes(empresa, Filtro.CompetenciaInicial, Filtro.CompetenciaFinal,
				Filtro.TipoFolha, TipoMotivoComplementar.NaoInformado, null, funcionarios);
			// Name order compares with the current culture and code order compares numerically;
			// either way, ties fall to competência so an employee's alimonies appear month by
			// month.
			IEnumerable<DocumentoPensaoAlimenticia.PensaoCalculada> ordem = Filtro.TipoOrdenacaoFuncionario == TipoOrdenacaoFuncionario.Nome
				? pensoes.OrderBy(p => p.Funcionario.Nome, StringComparer.CurrentCulture).ThenBy(p => p.Calculo.Competencia)
				: pensoes.OrderBy(p => p.Funcionario.Codigo).ThenBy(p => p.Calculo.Competencia);
			foreach (DocumentoPensaoAlimenticia.PensaoCalculada p in ordem)
				yield return new[] { p.Calculo.Competencia.ToString(), EnumHelper.GetDescricao(p.Calculo.TipoFolha), p.Funcionario.Codigo.ToString(), p.Funcionario.Nome,
					p.Dependente.Nome, Valor(p.Base), p.Percentual.ToString("N2", PtBR), Valor(p.Valor) };
			// The total row is left out when nothing was found; with 3 alimonies of 100.00, 250.50
			// and 49.50 it reads "Total (3 pensões)" and 400.00.
			if (pensoes.Count > 0)
				yield return new[] { string.Empty, string.Empty, string.Empty, "Total (" + pensoes.Count + " pensões)", string.Empty, string.Empty, string.Empty,
					Valor(pensoes.Sum(p => p.Valor)) };
		}
	}
}
