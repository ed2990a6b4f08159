using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Relatório de Valores RAIS: for each employee paid in the base year, the remuneration of each
	/// month, the 13th salary and the year's total; the company's totals at the end.
	/// </summary>
	public class DocumentoRelacaoRAIS : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica
	{
		private FiltroRAIS filtro;

		public DocumentoRelacaoRAIS(FiltroRAIS filtro)
		{
			this.filtro = filtro;
		}

		/// <summary>The document of a stored export: its filter is given apart (SetFiltro).</summary>
		public DocumentoRelacaoRAIS()
			: this(null)
		{
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			this.filtro = (FiltroRAIS)filtro;
		}

		/// <summary>The report of the companies in one file (GeradorWKRelExtensoes).</summary>
		public string GeraRelatorio(AbreEmpresaResult[] empresas, string nomeRelatorio)
		{
			return ELDETEC.Radar.Windows.GeradorWKRelExtensoes.GeraRelatorio(this, empresas, nomeRelatorio);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			ushort ano = filtro.Rais.AnoBase;
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			texto.AppendLine("#RAIS - ano base " + ano);
			texto.AppendLine("Empregado\tNome\tCPF\tAdmissão\tJan\tFev\tMar\tAbr\tMai\tJun\tJul\tAgo\tSet\tOut\tNov\tDez\t13º Salário\tTotal");
			decimal[] totais = new decimal[14];
			foreach (ValoresAnuaisFuncionario valores in ValoresAnuaisFuncionario.Ordena(ValoresAnuaisFuncionario.Busca(empresa, ano, filtro.IdsSelecionados), filtro.TipoOrdenacaoFuncionario))
			{
				StringBuilder linha = new StringBuilder();
				linha.Append(String.Join("\t", valores.Funcionario.Codigo, valores.Funcionario.Nome, valores.Funcionario.CPF, valores.Funcionario.DataAdmissao.ToString("d", ptBR)));
				for (int mes = 1; mes <= 13; mes++)
				{
					linha.Append("\t" + valores.Proventos[mes].ToString("N2", ptBR));
					totais[mes] += valores.Proventos[mes];
				}
				linha.Append("\t" + valores.Proventos.Sum().ToString("N2", ptBR));
				texto.AppendLine(linha.ToString());
			}
			texto.AppendLine("Total\t\t\t\t" + String.Join("\t", totais.Skip(1).Select(v => v.ToString("N2", ptBR))) + "\t" + totais.Sum().ToString("N2", ptBR));
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "RAIS" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}
	}
}
