/*
 * Lists the company's positions, optionally limited to a classification and its
 * sub-classifications, in ordinal code order. Each row gives the position's CBO and how many
 * non-dismissed employees hold it today, and a final row totals both.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The report of positions (CAR): each position of the company (of the filter's classification) with its CBO
	/// and the employees in it today. Folha's menu prints every position.
	/// </summary>
	public class DocumentoCargos : MontagemGeradorWKRel<FiltroRelacaoCargos>
	{
		public DocumentoCargos()
		{
			// The parameterless constructor starts with an empty filter, whose null classification
			// lists every position.
			Inicializa(null, new FiltroRelacaoCargos());
		}

		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "CAR";
		}

		protected override string[] Colunas
		{
			get { return new[] { "Código", "Descrição", "Classificação", "CBO", "Empregados" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			Funcionario[] funcionarios = new FuncionarioBiz(empresa).Busca().Where(f => !f.EstaDemitido()).ToArray();
			string classificacao = Filtro.Classificacao ?? string.Empty;
			// A classification matches itself or any descendant: "01" matches "01" and "01.02" but
			// not "012".
			Cargo[] cargos = new CargoBiz(empresa).Busca()
				.Where(c => classificacao.Length == 0 || c.Classificacao == classificacao || c.Classificacao.StartsWith(classificacao + ".", StringComparison.Ordinal))
				.OrderBy(c => c.CodigoUtilizado, StringComparer.Ordinal).ToArray();
			// Each employee's position is taken as of today, not of any filter date.
			foreach (Cargo cargo in cargos)
				yield return new[] { cargo.CodigoUtilizado, cargo.Descricao, cargo.Classificacao, cargo.CodigoCBO,
					funcionarios.Count(f => f.GetCargo(DateTime.Today) == cargo.Id).ToString(CultureInfo.InvariantCulture) };
			// The total counts the listed positions and the employees whose current position is
			// one of them.
			yield return new[] { "Total", cargos.Length.ToString(CultureInfo.InvariantCulture) + " cargos", string.Empty, string.Empty,
				funcionarios.Count(f => cargos.Any(c => c.Id == f.GetCargo(DateTime.Today))).ToString(CultureInfo.InvariantCulture) };
		}
	}
}
