using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The receipt of transport passes, one per employee and company of the filter, in a model of the
	/// layout RVT: the fields [Empresa] [Codigo] [Empregado] [Inicio] [Termino] [Linhas] [Quantidade] [Valor].
	/// </summary>
	public static class DocumentoReciboValeTransporte
	{
		private sealed class Passes : DocumentoValeTransporte
		{
			public Passes(RelatorioValeTransporteFiltro filtro)
				: base(filtro)
			{
			}

			internal IList<PasseFuncionario> Busca(AbreEmpresaResult empresa)
			{
				return BuscaPasses(empresa);
			}

			public override string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
			{
				throw new System.InvalidOperationException();
			}
		}

		/// <summary>
		/// Writes the receipts of each company of the filter (the open company's employees when it names
		/// none) through the layout's generator; false when no employee had passes in the period.
		/// When porEmpresa, each company's receipts go to a document of their own.
		/// </summary>
		public static bool Gera(IGeradorLeiaute gerador, RelatorioValeTransporteFiltro filtro, string modelo, bool porEmpresa)
		{
			Passes passes = new Passes(filtro);
			AbreEmpresaResult[] empresas = filtro.EmpresasFuncionariosSelecionados != null && filtro.EmpresasFuncionariosSelecionados.Count > 0
				? filtro.EmpresasFuncionariosSelecionados.Keys.ToArray() : new[] { RadarInstance.EmpresaAtual };
			bool gerou = false;
			List<IDictionary<string, string>> todos = new List<IDictionary<string, string>>();
			foreach (AbreEmpresaResult empresa in empresas)
			{
				List<IDictionary<string, string>> registros = passes.Busca(empresa).GroupBy(p => p.Funcionario.Id).Select(g => (IDictionary<string, string>)new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "Codigo", g.First().Funcionario.Codigo.ToString() },
					{ "Empregado", g.First().Funcionario.Nome },
					{ "Inicio", FuncionariosRelatorio.Data(filtro.InicioPeriodo) },
					{ "Termino", FuncionariosRelatorio.Data(filtro.TerminoPeriodo) },
					{ "Linhas", string.Join(", ", g.Select(p => p.Linha.Codigo + " - " + p.Linha.Nome + " (" + p.Calculada.Quantidade + ")")) },
					{ "Quantidade", g.Sum(p => (int)p.Calculada.Quantidade).ToString() },
					{ "Valor", FuncionariosRelatorio.Valor(g.Sum(p => p.Valor)) }
				}).ToList();
				if (registros.Count == 0)
					continue;
				gerou = true;
				if (porEmpresa)
					gerador.Gera(empresa, modelo, registros);
				else
					todos.AddRange(registros);
			}
			if (todos.Count > 0)
				gerador.Gera(empresas[0], modelo, todos);
			return gerou;
		}
	}
}
