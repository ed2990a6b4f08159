using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The report of the cost centres (CCU; centrosCusto.xml), Folha's and Ponto's: the tree in the order of the
	/// classifications, each centre under its title, with its kind, characteristic and employees not dismissed
	/// (a title counts those of the centres under it); an analytic centre lists them when asked.
	/// </summary>
	public class DocumentoCentrosCustos : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica, IDisposable
	{
		private FiltroRelacaoCentrosCustos filtro = new FiltroRelacaoCentrosCustos();

		public void SetFiltro(FiltroRelacaoCentrosCustos filtro)
		{
			this.filtro = filtro ?? new FiltroRelacaoCentrosCustos();
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			SetFiltro((FiltroRelacaoCentrosCustos)filtro);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			CentroCusto[] centros = CentroCustoDataService.Instance.Busca(empresa);
			Funcionario[] ativos = FuncionarioDataService.Instance.Busca(empresa).Where(f => !f.EstaDemitido()).ToArray();
			List<string[]> linhas = new List<string[]>();
			foreach (CentroCusto centro in centros
				.Where(c => c.Codigo >= filtro.CodigoInicial && (filtro.CodigoFinal == 0 || c.Codigo <= filtro.CodigoFinal)
					&& (filtro.TipoCentroCusto == TipoConta.Indefinido || c.TipoCentroCusto == filtro.TipoCentroCusto))
				.OrderBy(c => c.Classificacao, StringComparer.Ordinal))
			{
				bool sintetico = centro.TipoCentroCusto == TipoConta.Sintetico;
				// A title's employees are those of the centres whose classification starts with its own.
				ushort[] abaixo = sintetico ? centros.Where(c => c.Classificacao.StartsWith(centro.Classificacao + ".", StringComparison.Ordinal)).Select(c => c.Id).ToArray() : new[] { centro.Id };
				Funcionario[] empregados = ativos.Where(f => abaixo.Contains(f.IdCentroCusto)).OrderBy(f => f.Codigo).ToArray();
				int nivel = centro.Classificacao.Count(c => c == '.');
				linhas.Add(new[] { centro.Classificacao, centro.Codigo.ToString(), new string(' ', 2 * nivel) + centro.Nome, sintetico ? "Sintético" : "Analítico",
					sintetico ? string.Empty : centro.Caracteristica.ToString(), empregados.Length.ToString() });
				if (filtro.ListarEmpregados && !sintetico)
					foreach (Funcionario funcionario in empregados)
						linhas.Add(new[] { string.Empty, string.Empty, new string(' ', 2 * nivel + 2) + funcionario.Codigo + " - " + funcionario.Nome, string.Empty, string.Empty, string.Empty });
			}
			return TextoWKRel.Grava(arquivoSaida, "CCU", new[] { empresa.Nome, "Centros de Custos" },
				new[] { "Classificação", "Código", "Centro de Custo", "Tipo", "Característica", "Empregados" }, linhas);
		}

		public void Dispose()
		{
		}
	}
}
