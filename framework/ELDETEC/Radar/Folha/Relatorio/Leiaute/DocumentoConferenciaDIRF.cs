using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Relatório de conferência da DIRF: for each employee paid in the calendar year (with
	/// ApenasFuncionariosDIRF, only those with IRRF withheld), the taxable income, the official
	/// social security (INSS) and the IRRF of each month and of the 13th salary, and his year's
	/// totals; SomenteTotais leaves the months out. The company's totals at the end.
	/// </summary>
	public class DocumentoConferenciaDIRF : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica, IDisposable
	{
		private FiltroDIRF filtro;

		public DocumentoConferenciaDIRF(FiltroDIRF filtro)
		{
			this.filtro = filtro;
		}

		/// <summary>The document of a stored export: its filter is given apart (SetFiltro).</summary>
		public DocumentoConferenciaDIRF()
			: this(null)
		{
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			this.filtro = (FiltroDIRF)filtro;
		}

		/// <summary>The report of the companies in one file (GeradorWKRelExtensoes).</summary>
		public string GeraRelatorio(AbreEmpresaResult[] empresas, string nomeRelatorio)
		{
			return ELDETEC.Radar.Windows.GeradorWKRelExtensoes.GeraRelatorio(this, empresas, nomeRelatorio);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			texto.AppendLine("#DIRF - ano-calendário " + filtro.AnoCalendario);
			texto.AppendLine("Empregado\tNome\tCPF\tMês\tRendimentos\tPrevidência oficial\tIRRF");
			decimal rendimentos = 0, inss = 0, irrf = 0;
			IEnumerable<ValoresAnuaisFuncionario> todos = ValoresAnuaisFuncionario.Busca(empresa, filtro.AnoCalendario, filtro.IdsSelecionados, true);
			if (filtro.ApenasFuncionariosDIRF)
				todos = todos.Where(v => v.IRRF.Sum() > 0);
			foreach (ValoresAnuaisFuncionario valores in ValoresAnuaisFuncionario.Ordena(todos, filtro.TipoOrdenacaoFuncionario, filtro.OrdenarPorCPF))
			{
				string funcionario = String.Join("\t", valores.Funcionario.Codigo, valores.Funcionario.Nome, valores.Funcionario.CPF);
				if (!filtro.SomenteTotais)
					for (int mes = 1; mes <= 13; mes++)
						if (valores.Proventos[mes] != 0 || valores.IRRF[mes] != 0)
							texto.AppendLine(String.Join("\t", funcionario, mes == 13 ? "13º Salário" : mes.ToString("00"), valores.Proventos[mes].ToString("N2", ptBR),
								valores.INSS[mes].ToString("N2", ptBR), valores.IRRF[mes].ToString("N2", ptBR)));
				texto.AppendLine(String.Join("\t", funcionario, "Total", valores.Proventos.Sum().ToString("N2", ptBR), valores.INSS.Sum().ToString("N2", ptBR), valores.IRRF.Sum().ToString("N2", ptBR)));
				rendimentos += valores.Proventos.Sum();
				inss += valores.INSS.Sum();
				irrf += valores.IRRF.Sum();
			}
			texto.AppendLine(String.Join("\t", "Total geral", "", "", "", rendimentos.ToString("N2", ptBR), inss.ToString("N2", ptBR), irrf.ToString("N2", ptBR)));
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "DIRF" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}

		public void Dispose()
		{
		}
	}
}
