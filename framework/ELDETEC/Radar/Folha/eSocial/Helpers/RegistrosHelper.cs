using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using WK;
using ELDETEC.Radar.eSocial;

namespace ELDETEC.Radar.Folha.eSocial.Helpers
{
	/// <summary>
	/// What an eSocial file is, told by its first elements (&lt;eSocial&gt;&lt;envioLoteEventos&gt;,
	/// &lt;eSocial&gt;&lt;evtAdmissao&gt;, ...), and the layout versions its namespaces name.
	/// </summary>
	public static class RegistrosHelper
	{
		// The element of each event's layout.
		private static readonly Dictionary<string, TipoRegistroeSocial> Eventos = new Dictionary<string, TipoRegistroeSocial>
		{
			{ "evtInfoEmpregador", TipoRegistroeSocial.InformacoesEmpregador },
			{ "evtTabEstab", TipoRegistroeSocial.TabelaTerceiros },
			{ "evtTabRubrica", TipoRegistroeSocial.Rubricas },
			{ "evtTabLotacao", TipoRegistroeSocial.LotacoesTributarias },
			{ "evtTabCargo", TipoRegistroeSocial.S1030 },
			{ "evtTabFuncao", TipoRegistroeSocial.TabelaCargosPublicos },
			{ "evtTabHorTur", TipoRegistroeSocial.TabelaHorarios },
			{ "evtTotConting", TipoRegistroeSocial.SolicitacaoTotalizacaoContingencia },
			{ "evtReabreEvPer", TipoRegistroeSocial.ReaberturaEventosPeriodicos },
			{ "evtFechaEvPer", TipoRegistroeSocial.FechamentoEventosPeriodicos },
			{ "evtAdmPrelim", TipoRegistroeSocial.AdmissaoPreliminar },
			{ "evtAdmissao", TipoRegistroeSocial.eSocial_S2200 },
			{ "evtAltCadastral", TipoRegistroeSocial.AlteracaoCadastralTrabalhador },
			{ "evtAltContratual", TipoRegistroeSocial.eSocial_S2206 },
			{ "evtCAT", TipoRegistroeSocial.eSocial_S2210 },
			{ "evtMonit", TipoRegistroeSocial.eSocial_S2220 },
			{ "evtAfastTemp", TipoRegistroeSocial.AfastamentoTemporario },
			{ "evtExpRisco", TipoRegistroeSocial.eSocial_S2240 },
			{ "evtTreiCap", TipoRegistroeSocial.eSocial_S2245 },
			{ "evtAvPrevio", TipoRegistroeSocial.eSocial_S2250 },
			{ "evtConvInterm", TipoRegistroeSocial.ConvocacaoTrabalhoIntermitente },
			{ "evtDeslig", TipoRegistroeSocial.eSocial_S2299 },
			{ "evtTSVInicio", TipoRegistroeSocial.DadosTrabalhadorPorTSVInicio },
			{ "evtTSVAltContr", TipoRegistroeSocial.AlteracaoContratualTSV },
			{ "evtContProc", TipoRegistroeSocial.S2501_InformacoesContrProcessoTrab },
			{ "evtExclusao", TipoRegistroeSocial.ExclusaoEventos },
			{ "evtExcProcTrab", TipoRegistroeSocial.ExclusaoEventosExtemporaneo },
			{ "evtBasesTrab", TipoRegistroeSocial.S5001 },
			{ "evtIrrfBenef", TipoRegistroeSocial.S5002 },
			{ "evtBasesFGTS", TipoRegistroeSocial.S5003 },
			{ "evtCS", TipoRegistroeSocial.S5011 },
			{ "evtIrrf", TipoRegistroeSocial.S5012 },
			{ "evtFGTS", TipoRegistroeSocial.S5013 }
		};

		// "v_S_01_02_00" (an event's layout) or "v1_2_0" (a return's).
		private static readonly Regex VersaoNamespace = new Regex(@"/v_?(?:S_)?(\d+)_(\d+)_(\d+)$", RegexOptions.CultureInvariant);

		/// <summary>The root element and its first child element of a file: names and the root's namespace; empty when it cannot be read.</summary>
		private static string[] GetElementos(string xml)
		{
			try
			{
				using (XmlReader leitor = XmlReader.Create(new StringReader(xml ?? string.Empty), new XmlReaderSettings { IgnoreComments = true, IgnoreWhitespace = true, DtdProcessing = DtdProcessing.Prohibit }))
				{
					leitor.MoveToContent();
					string raiz = leitor.LocalName, espaco = leitor.NamespaceURI;
					while (leitor.Read())
					{
						if (leitor.NodeType == XmlNodeType.Element)
							return new[] { raiz, leitor.LocalName, espaco };
					}
					return new[] { raiz, string.Empty, espaco };
				}
			}
			catch (XmlException)
			{
				return new[] { string.Empty, string.Empty, string.Empty };
			}
		}

		private static bool EhArquivo(string xml, string elemento)
		{
			string[] elementos = GetElementos(xml);
			return elementos[0] == "eSocial" && elementos[1] == elemento;
		}

		/// <summary>The receipt of a batch sent (retornoEnvioLoteEventos): the batch's protocol, no event's return.</summary>
		public static bool EhEventoRetornoEnvio(string xml)
		{
			return EhArquivo(xml, "retornoEnvioLoteEventos");
		}

		/// <summary>The return of the consultation of a batch (retornoProcessamentoLoteEventos).</summary>
		public static bool EhEventoRetornoProcessamento(string xml)
		{
			return EhArquivo(xml, "retornoProcessamentoLoteEventos");
		}

		/// <summary>A download of events with their returns (download): each &lt;evento&gt; and &lt;recibo&gt; holds an eSocial file.</summary>
		public static bool EhEventoRetornoProcessamentoDownload(string xml)
		{
			return EhArquivo(xml, "download");
		}

		/// <summary>The return of one event (retornoEvento).</summary>
		public static bool EhEventoRetornoProcessamentoEvento(string xml)
		{
			return EhArquivo(xml, "retornoEvento");
		}

		/// <summary>A batch of events sent (envioLoteEventos).</summary>
		public static bool EhEventoEnvio(string xml)
		{
			return EhArquivo(xml, "envioLoteEventos");
		}

		/// <summary>The layout of an event's file (by its element, evtXxx); Desconhecido for any other file.</summary>
		public static TipoRegistroeSocial GetTipoEvento(string xml)
		{
			string[] elementos = GetElementos(xml);
			TipoRegistroeSocial tipo;
			return elementos[0] == "eSocial" && Eventos.TryGetValue(elementos[1], out tipo) ? tipo : TipoRegistroeSocial.Desconhecido;
		}

		/// <summary>The layout version of an event's file, as its namespace names it (…/evtAdmissao/v_S_01_02_00: 1.2); 0 when none.</summary>
		public static decimal GetVersaoLeiaute(string xml)
		{
			return GetVersao(GetElementos(xml)[2]);
		}

		/// <summary>
		/// The version of a return's layout, as its namespace names it (…/retornoEvento/v1_2_0: 1.20);
		/// 0 when it names none (the current layout, whatever the environment or the day it was sent).
		/// </summary>
		public static decimal GetVersaoRetorno(string espacoNomes, TipoIdentificacaoAmbiente ambiente, DateTime dataEnvio)
		{
			return GetVersao(espacoNomes);
		}

		private static decimal GetVersao(string espacoNomes)
		{
			Match versao = VersaoNamespace.Match(espacoNomes ?? string.Empty);
			if (!versao.Success)
				return 0m;
			return decimal.Parse(versao.Groups[1].Value, CultureInfo.InvariantCulture) + decimal.Parse(versao.Groups[2].Value, CultureInfo.InvariantCulture) / 10m
				+ decimal.Parse(versao.Groups[3].Value, CultureInfo.InvariantCulture) / 100m;
		}
	}
}
