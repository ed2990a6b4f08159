/*
 * Writes a tab-separated report of employees to a text file. BuscaFuncionarios selects and filters
 * the company's employees. GeraRelatorio groups them by position or cost centre, turns those ids
 * into descriptions through lookup tables, and writes the heading, group headers, employee rows,
 * group counts and the optional grand total. The filter is the only state both methods read; it is
 * a default FiltroEmp until SetFiltro replaces it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The synthetic list of employees (REM): one line per employee of the filter (code, name, admission,
	/// dismissal, position, cost centre, salary), grouped by position or cost centre with the group's
	/// count, and the total of employees when the filter asks for it.
	/// </summary>
	public class DocumentoRelacaoEmpregado : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica, IDisposable
	{
		private FiltroEmp filtro = new FiltroEmp();

		public void SetFiltro(FiltroEmp filtro)
		{
			this.filtro = filtro ?? new FiltroEmp();
		}

		/// <summary>The filter given apart (an unattended export): of the document's filter type.</summary>
		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			// A null filter becomes a default through SetFiltro; an object of another type fails
			// the cast.
			SetFiltro((FiltroEmp)filtro);
		}

		/// <summary>The employees of the filter in the company, in code order.</summary>
		public Funcionario[] BuscaFuncionarios(AbreEmpresaResult empresa)
		{
			bool empresaAberta = RadarInstance.EmpresaAtual != null && RadarInstance.EmpresaAtual.Empresa == empresa.Empresa;
			uint[] ids = filtro.IdsSelecionados ?? new uint[0];
			// An unset start (MinValue) stays open, and an unset end becomes MaxValue, so the date
			// checks below then accept any date on that side.
			DateTime inicio = filtro.DataInicial == DateTime.MinValue ? DateTime.MinValue : filtro.DataInicial.Date;
			DateTime fim = filtro.DataFinal == DateTime.MinValue ? DateTime.MaxValue : filtro.DataFinal.Date;
			return new FuncionarioBiz(empresa).Busca()
				.Where(f => (filtro.MultiEmpresa && !empresaAberta) || ids.Contains(f.Id))
				.Where(f => filtro.ListarDemitidos || !f.EstaDemitido())
				.Where(f => !filtro.FiltrarAdmissao || (f.DataAdmissao.Date >= inicio && f.DataAdmissao.Date <= fim))
				.Where(f => !filtro.FiltrarDemissao || (f.DataDemissao != DateTime.MinValue && f.DataDemissao.Date >= inicio && f.DataDemissao.Date <= fim))
				.Where(f => !filtro.FiltrarAtivos || (f.DataAdmissao.Date <= fim && !f.EstaDemitido(fim == DateTime.MaxValue ? DateTimeHelper.Today : fim)))
				.OrderBy(f => f.Codigo).ToArray();
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			Dictionary<ushort, string> cargos = new CargoBiz(empresa).Busca().GroupBy(c => c.Id).ToDictionary(g => g.Key, g => g.First().Descricao);
			Dictionary<ushort, string> centros = new CentroCustoBiz(empresa).Busca().GroupBy(c => c.Id).ToDictionary(g => g.Key, g => g.First().Nome);
			Funcionario[] funcionarios = BuscaFuncionarios(empresa);
			// The group key is the position's description, else the cost centre's, else an empty
			// string that puts everyone in one group. Positions win when both options are set.
			Func<Funcionario, string> grupo = f => filtro.AgruparCargos ? Descricao(cargos, f.IdCargo)
				: filtro.AgruparCentroCustos ? Descricao(centros, f.IdCentroCusto) : string.Empty;
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			if (filtro.DataInicial != DateTime.MinValue || filtro.DataFinal != DateTime.MinValue)
				texto.AppendLine("#Período: " + StringHelper.FormatDateTimeToString(filtro.DataInicial) + " até " + StringHelper.FormatDateTimeToString(filtro.DataFinal));
			texto.AppendLine("Código\tNome\tAdmissão\tDemissão\tCargo\tCentro de custo\tSalário");
			foreach (IGrouping<string, Funcionario> grupoFuncionarios in funcionarios.GroupBy(grupo).OrderBy(g => g.Key, StringComparer.CurrentCulture))
			{
				if (filtro.AgruparCargos || filtro.AgruparCentroCustos)
					texto.AppendLine((filtro.AgruparCargos ? "Cargo: " : "Centro de custo: ") + grupoFuncionarios.Key + "\t\t\t\t\t\t");
				foreach (Funcionario f in grupoFuncionarios)
					texto.AppendLine(string.Join("\t", f.Codigo.ToString(CultureInfo.InvariantCulture), f.Nome,
						StringHelper.FormatDateTimeToString(f.DataAdmissao, true, true), StringHelper.FormatDateTimeToString(f.DataDemissao, true, true),
						Descricao(cargos, f.IdCargo), Descricao(centros, f.IdCentroCusto), f.Salario.ToString("N2", ptBR)));
				if (filtro.AgruparCargos || filtro.AgruparCentroCustos)
					texto.AppendLine("Total do grupo\t" + grupoFuncionarios.Count().ToString(CultureInfo.InvariantCulture) + "\t\t\t\t\t");
			}
			if (filtro.ListarTotalGeralEmpregados)
				texto.AppendLine("Total de empregados\t" + funcionarios.Length.ToString(CultureInfo.InvariantCulture) + "\t\t\t\t\t");
			// Without an output path, a file with a unique name in the temp folder is written; the
			// path actually used is returned.
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "RelacaoEmpregado" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}

		/// <summary>The report of the companies (none: the open one), each under its name.</summary>
		public string GeraRelatorio(AbreEmpresaResult[] empresas, string nomeRelatorio)
		{
			return ELDETEC.Radar.Windows.GeradorWKRelExtensoes.GeraRelatorio(this, empresas, nomeRelatorio);
		}

		private static string Descricao(Dictionary<ushort, string> descricoes, ushort id)
		{
			string descricao;
			return descricoes.TryGetValue(id, out descricao) ? descricao : string.Empty;
		}

		public void Dispose()
		{
		}
	}
}
