using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Windows.Relatorio.Leiaute
{
	/// <summary>
	/// The report of the salary ranges (FXS; faixasSalariais.xml): each range of the filter's codes with its class,
	/// kind and value in the competência (its minimum wages at the minimum wage of the INSS table then in force, or
	/// its history in force), and under it, when asked, its histories up to the competência.
	/// </summary>
	public class DocumentoFaixasSalariais : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica, IDisposable
	{
		/// <summary>The filter: the ranges' codes (0: open), the competência of the values and the histories.</summary>
		public class Parametros
		{
			public ushort CodigoInicial { get; set; }

			public ushort CodigoFinal { get; set; }

			public Competencia Competencia { get; set; } = Competencia.MinValue;

			public bool ListarHistoricos { get; set; } = true;
		}

		private Parametros parametros = new Parametros();

		public void SetFiltro(Parametros parametros)
		{
			this.parametros = parametros ?? new Parametros();
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			SetFiltro((Parametros)filtro);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			Competencia competencia = parametros.Competencia == null || parametros.Competencia == Competencia.MinValue ? new Competencia(DateTimeHelper.Now) : parametros.Competencia;
			INSS tabela = INSSDataService.Instance.Busca().Where(t => t.Vigencia <= competencia.DataFinal).OrderBy(t => t.Vigencia).LastOrDefault();
			decimal salarioMinimo = tabela == null ? 0m : tabela.SalarioMinimo;
			List<string[]> linhas = new List<string[]>();
			foreach (FaixaSalarial faixa in FaixaSalarialDataService.Instance.Busca(empresa)
				.Where(f => f.Codigo >= parametros.CodigoInicial && (parametros.CodigoFinal == 0 || f.Codigo <= parametros.CodigoFinal))
				.OrderBy(f => f.Codigo))
			{
				List<FaixaSalarial.HistoricoFaixa> historicos = faixa.Historicos.Where(h => h.Competencia <= competencia).OrderBy(h => h.Competencia).ToList();
				FaixaSalarial.HistoricoFaixa vigente = historicos.LastOrDefault();
				bool minimos = faixa.TipoFaixa == TipoFaixaSalarial.SalarioMinimo;
				linhas.Add(new[] { faixa.Codigo.ToString(), faixa.Classe.ToString(), minimos ? "Salário mínimo" : "Histórico",
					minimos || vigente != null ? competencia.ToString() : string.Empty,
					minimos ? faixa.Quantidade + " salário(s) mínimo(s)" : vigente != null ? vigente.Descricao : string.Empty,
					FuncionariosRelatorio.Valor(minimos ? faixa.Quantidade * salarioMinimo : vigente != null ? vigente.Valor : 0m) });
				if (parametros.ListarHistoricos && !minimos)
					foreach (FaixaSalarial.HistoricoFaixa historico in historicos)
						linhas.Add(new[] { string.Empty, string.Empty, "  Histórico", historico.Competencia.ToString(), historico.Descricao, FuncionariosRelatorio.Valor(historico.Valor) });
			}
			return TextoWKRel.Grava(arquivoSaida, "FXS", new[] { empresa.Nome, "Faixas Salariais - valores de " + competencia },
				new[] { "Faixa", "Classe", "Tipo", "Competência", "Descrição da Faixa", "Valor" }, linhas);
		}

		public void Dispose()
		{
		}
	}
}
