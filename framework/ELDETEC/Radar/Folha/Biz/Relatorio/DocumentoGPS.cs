/*
 * Turns GPS guides into layout records and prints them. Gera opens the layout model, adds one
 * record list per company built by MontaRegistros, then shows the result and finalizes the
 * generator even when Visualiza throws. MontaRegistros reads each guide's branch and that branch's
 * GPS history for the guide's month to fill the fields, and falls back to the company's name when
 * the branch is not found.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The GPS printed (Guias > GPS > Normal, Emissão 2ª via): one record per guide with the branch's
	/// name and CNPJ, the payment code of its GPS settings, the competência, due date, the social
	/// security part (INSS), the other entities', the compensation, the fine and the total.
	/// </summary>
	public static class DocumentoGPS
	{
		public static TipoLeiaute[] GetTiposLeiaute()
		{
			return new[] { new TipoLeiaute(Modulo.Folha, "GPS", TipoModelador.LEIAUTE_IMPRESSAO, "Leiaute de Impressão GPS") };
		}

		public static string Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, string modelo, Dictionary<AbreEmpresaResult, IGuiaGPS[]> guias)
		{
			gerador.AbreLeiaute(modelo);
			foreach (KeyValuePair<AbreEmpresaResult, IGuiaGPS[]> guiasEmpresa in guias)
				gerador.Adiciona(guiasEmpresa.Key, MontaRegistros(guiasEmpresa.Key, guiasEmpresa.Value));
			try
			{
				return gerador.Visualiza();
			}
			finally
			{
				gerador.Finaliza();
			}
		}

		public static List<IDictionary<string, string>> MontaRegistros(AbreEmpresaResult empresa, IEnumerable<IGuiaGPS> guias)
		{
			CultureInfo br = CultureInfo.GetCultureInfo("pt-BR");
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			using (FilialFolhaBiz filialBiz = new FilialFolhaBiz(empresa))
			using (ContextoGPS contexto = new ContextoGPS(empresa))
			{
				// Null guides are skipped; records come out by competência, then branch, then cost
				// centre.
				foreach (IGuiaGPS guia in guias.Where(g => g != null).OrderBy(g => g.Competencia).ThenBy(g => g.IdFilial).ThenBy(g => g.IdCentroCusto))
				{
					FilialFolha filial = filialBiz.Le(guia.IdFilial);
					FilialFolha.GPSFilialFolhaHistorico historico = filial != null ? filial.GetGPSHistorico(guia.Competencia.ParaMesAno()) : null;
					GPS gps = guia as GPS;
					// Only guides that are GPS instances carry a fine and a payment date; other
					// IGuiaGPS kinds get no fine and the due date computed by ContextoGPS.
					decimal multa = gps != null ? gps.ValorMulta : 0m;
					DateTime vencimento = gps != null && gps.DataPagamento != DateTime.MinValue ? gps.DataPagamento
						: contexto.BuscaDataVencimentoGPS(guia.Competencia, guia.TipoGPS, default(TipoGPSEmpresas));
					// INSS is the guide's value less the other entities' part, and the total adds
					// the fine: a value of 1000 with 200 for other entities and a fine of 15 gives
					// INSS 800,00, others 200,00 and a total of 1.015,00. Compensation is shown
					// but not subtracted here.
					registros.Add(new Dictionary<string, string>
					{
						{ "RazaoSocial", filial != null ? filial.RazaoSocial : empresa.RazaoSocial },
						{ "CNPJ", filial != null ? filial.CPF_CNPJ : string.Empty },
						{ "CentroCusto", guia.IdCentroCusto == 0 ? string.Empty : guia.IdCentroCusto.ToString() },
						{ "CodigoPagamento", historico != null && historico.CodigoPagamentoGPS != 0 ? historico.CodigoPagamentoGPS.ToString() : string.Empty },
						{ "Competencia", guia.Competencia.ToString() },
						{ "Vencimento", vencimento.ToString("dd/MM/yyyy") },
						{ "ValorINSS", (guia.Valor - guia.ValorTerceiros).ToString("N2", br) },
						{ "ValorOutrasEntidades", guia.ValorTerceiros.ToString("N2", br) },
						{ "ValorCompensacao", guia.ValorCompensacao.ToString("N2", br) },
						{ "ValorMulta", multa.ToString("N2", br) },
						{ "ValorTotal", (guia.Valor + multa).ToString("N2", br) }
					});
				}
			}
			return registros;
		}
	}
}
