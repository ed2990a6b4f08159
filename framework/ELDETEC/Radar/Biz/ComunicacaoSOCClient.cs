using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Cliente dos serviços web do SOC no ambiente do eSocial dado. O endereço dos serviços é o da
	/// variável ou configuração EnderecoSOC (padrão http://127.0.0.1:8787/WebSoc/); o retorno de um
	/// evento vai ao serviço RetornoEsocialWs (SOAP 1.1, enviarRetornoEsocial).
	/// </summary>
	public class ComunicacaoSOCClient
	{
		public static readonly XNamespace Namespace = "http://services.soc.age.com/";

		private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

		public ComunicacaoSOCClient(TipoIdentificacaoAmbiente ambiente)
		{
			Ambiente = ambiente;
		}

		public TipoIdentificacaoAmbiente Ambiente { get; private set; }

		/// <summary>O endereço dos serviços do SOC, terminado em "/".</summary>
		public static string Endereco
		{
			get
			{
				string endereco = Environment.GetEnvironmentVariable("EnderecoSOC") ?? ConfigurationManager.AppSettings["EnderecoSOC"] ?? "http://127.0.0.1:8787/WebSoc/";
				return endereco.EndsWith("/") ? endereco : endereco + "/";
			}
		}

		/// <summary>
		/// Envia o retorno do evento ao SOC; true quando o SOC o aceitou, senão as ocorrências
		/// dizem por quê (a recusa do SOC ou a falha da comunicação).
		/// </summary>
		public bool EnviarReciboSOC(ParametrosEnvioRecibo parametros, OcorrenciaCollection ocorrencias)
		{
			ParametrosSOC soc = parametros.Parametros;
			if (soc == null)
			{
				ocorrencias.Add(new OcorrenciaException(parametros.IDEvento, "O evento não tem parâmetros SOC."));
				return false;
			}
			XElement retorno = new XElement("retorno",
				new XElement("codigoEmpresaPrincipal", soc.CodigoEmpresaPrincipal),
				new XElement("codigoEmpresa", soc.CodigoEmpresa),
				new XElement("codigoResponsavel", soc.CodigoResponsavel),
				new XElement("codigoUsuario", soc.CodigoUsuario),
				new XElement("usuario", soc.Usuario),
				new XElement("senha", soc.Senha),
				new XElement("ambiente", (int)parametros.Ambiente),
				new XElement("idEvento", parametros.IDEvento),
				new XElement("status", parametros.Status),
				new XElement("recibo", parametros.Recibo),
				new XElement("textoRetorno", parametros.Retorno ?? string.Empty));
			try
			{
				XElement resposta = Chama("RetornoEsocialWs", new XElement(Namespace + "enviarRetornoEsocial", retorno));
				XElement informacao = resposta.Descendants("informacaoGeral").FirstOrDefault();
				int erros = informacao == null ? 1 : (int?)informacao.Element("numeroErros") ?? 0;
				if (erros == 0)
					return true;
				ocorrencias.Add(new OcorrenciaException(parametros.IDEvento, informacao == null ? "O SOC não respondeu ao retorno." : (string)informacao.Element("mensagem")));
			}
			catch (WebException ex)
			{
				ocorrencias.Add(new OcorrenciaException(parametros.IDEvento, "Não foi possível comunicar com o SOC: " + ex.Message));
			}
			return false;
		}

		/// <summary>Chama a operação do serviço; uma falha SOAP vira WebException com o seu texto.</summary>
		private static XElement Chama(string servico, XElement operacao)
		{
			byte[] corpo = Encoding.UTF8.GetBytes(new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body", operacao))).ToString(SaveOptions.DisableFormatting));
			HttpWebRequest requisicao = (HttpWebRequest)WebRequest.Create(Endereco + servico);
			requisicao.Method = "POST";
			requisicao.ContentType = "text/xml; charset=utf-8";
			requisicao.Headers.Add("SOAPAction", "\"\"");
			requisicao.ContentLength = corpo.Length;
			using (Stream saida = requisicao.GetRequestStream())
				saida.Write(corpo, 0, corpo.Length);
			try
			{
				using (WebResponse resposta = requisicao.GetResponse())
				using (Stream entrada = resposta.GetResponseStream())
					return XDocument.Load(entrada).Root;
			}
			catch (WebException ex) when (ex.Response != null)
			{
				string falha;
				using (Stream entrada = ex.Response.GetResponseStream())
				{
					XElement erro = XDocument.Load(entrada).Root;
					falha = erro.Descendants("faultstring").Select(f => f.Value).FirstOrDefault() ?? ex.Message;
				}
				throw new WebException(falha, ex);
			}
		}
	}
}
