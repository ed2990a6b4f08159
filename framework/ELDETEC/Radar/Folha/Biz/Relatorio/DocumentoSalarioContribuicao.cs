using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The list of contribution salaries (RSC): for each employee of the filter and month of his pay sheets,
	/// the INSS base (the salary of contribution) and the INSS withheld, with the employee's totals.
	/// </summary>
	public class DocumentoSalarioContribuicao : MontagemGeradorWKRel<FiltroSalarioContribuicao>
	{
		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "RSC";
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Competência", "Salário contribuição", "INSS" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			uint[] ids = Filtro.IdsFuncionarios ?? new uint[0];
			CalculoBiz calculoBiz = new CalculoBiz(empresa);
			// A pay sheet's month is its calculation's (the stored sheet may not repeat it).
			Func<FolhaFuncionario, WK.Competencia> competencia = f =>
			{
				if (f.Competencia != WK.Competencia.MinValue)
					return f.Competencia;
				Calculo calculo = calculoBiz.Le(f.IdCalculo);
				return calculo == null ? f.Competencia : calculo.Competencia;
			};
			// A simulation contributes nothing.
			var folhas = FolhaFuncionarioDataService.Instance.Busca(empresa)
				.Where(f => f.IdCentroCusto == 0 && (ids.Length == 0 || ids.Contains(f.IdFuncionario)) && !(calculoBiz.Le(f.IdCalculo)?.Simulado ?? false))
				.Select(f => new { Folha = f, Competencia = competencia(f), Inss = f.GetTotalizador(TipoAcumulador.INSS) })
				.Where(f => f.Inss != null)
				.GroupBy(f => f.Folha.IdFuncionario);
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa);
			foreach (var doFuncionario in folhas.Select(g => new { Funcionario = funcionarioBiz.Le(g.Key), Folhas = g }).Where(g => g.Funcionario != null).OrderBy(g => g.Funcionario.Codigo))
			{
				string codigo = doFuncionario.Funcionario.Codigo.ToString(CultureInfo.InvariantCulture);
				foreach (var mes in doFuncionario.Folhas.GroupBy(f => f.Competencia).OrderBy(m => m.Key))
					yield return new[] { codigo, doFuncionario.Funcionario.Nome, mes.Key.ToString(),
						mes.Sum(f => f.Inss.ValorBase).ToString("N2", ptBR), mes.Sum(f => f.Inss.ValorCalculado).ToString("N2", ptBR) };
				yield return new[] { codigo, "Total", string.Empty,
					doFuncionario.Folhas.Sum(f => f.Inss.ValorBase).ToString("N2", ptBR), doFuncionario.Folhas.Sum(f => f.Inss.ValorCalculado).ToString("N2", ptBR) };
			}
		}
	}
}
