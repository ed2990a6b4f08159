/*
 * Runs three SEFAZ web-service clients against a local SEFAZ server that starts once, when the
 * static Endereco is first initialized. Before each client is built, Aponta sets one environment
 * variable per client name to Endereco plus that name, or clears them all. The helpers send XML
 * built from strings and read answers back through Campo, whose XPath uses the prefix n for the
 * NF-e namespace. All tests share one server, so a cancellation stays recorded for later calls in
 * the same run.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using Go = calrarel.NfeRecepcaoEvento_Hom_GO;
using SefazNFe;
using Xunit;
using Dest = br.gov.fazenda.hom.nfe.www.portalfiscal.inf.br.wsdl.NfeConsultaDest;

namespace Tests.NFe
{
	/// <summary>
	/// The NF-e clients CadConsultaCadastro2, NFeConsultaDest and NfeRecepcaoEvento_Hom_GO against the SEFAZ stand-in (stubs/SefazNFe) on a
	/// free port of 127.0.0.1, with its shipped data; each client's address setting points at it.
	/// </summary>
	public class ClientesNFeTests
	{
		private const string NFe = "http://www.portalfiscal.inf.br/nfe";
		/// <summary>
		/// A static initializer, so the server is started once per test run and every test reuses
		/// its port.
		/// </summary>
		private static readonly string Endereco = IniciaSefaz();

		private static string IniciaSefaz()
		{
			// Port 0 asks the system for any free loopback port; the listener is stopped at once
			// so the server can bind that number.
			TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
			livre.Start();
			int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
			livre.Stop();
			new ServidorSefaz(porta, System.IO.Path.Combine(Apoio.Raiz, "bin", "SefazNFe.xml")).Inicia();
			return "http://127.0.0.1:" + porta + "/";
		}

		/// <summary>
		/// Every test calls this first, because the environment variables are process-wide and
		/// SemConfiguracaoEnderecoEscrito clears them. Only null matters; any other value, such as
		/// "sim", points each client at Endereco plus its own name.
		/// </summary>
		private static void Aponta(string servico)
		{
			foreach (string nome in new[] { "CadConsultaCadastro2", "NFeConsultaDest", "NfeRecepcaoEvento_Hom_GO" })
				Environment.SetEnvironmentVariable(nome, servico == null ? null : Endereco + nome);
		}

		private static XmlElement Xml(string texto)
		{
			XmlDocument documento = new XmlDocument();
			documento.LoadXml(texto);
			return documento.DocumentElement;
		}

		private static string Campo(XmlNode no, string caminho)
		{
			XmlNamespaceManager ns = new XmlNamespaceManager(new NameTable());
			ns.AddNamespace("n", NFe);
			// Returns null when the path matches nothing, which lets the tests assert that an
			// element is absent.
			return no.SelectSingleNode(caminho, ns)?.InnerText;
		}

		/// <summary>consultaCadastro2 in MG: the retConsCad items read back as XML.</summary>
		private static XmlElement ConsultaCadastro(string identificacao)
		{
			Aponta("sim");
			// cUF 31 is the code for MG, matching the UF element of the request body.
			CadConsultaCadastro2 cliente = new CadConsultaCadastro2 { nfeCabecMsgValue = new nfeCabecMsg { cUF = "31", versaoDados = "2.00" } };
			object[] retorno = cliente.consultaCadastro2(new nfeDadosMsg { Any = new XmlNode[] { Xml(
				"<ConsCad versao='2.00' xmlns='" + NFe + "'><infCons><xServ>CONS-CAD</xServ><UF>MG</UF>" + identificacao + "</infCons></ConsCad>") } });
			Assert.Equal("31", cliente.nfeCabecMsgValue.cUF);
			// The answer holds exactly one XmlNode[], and its only element is the retConsCad
			// content, so both Single calls fail if the shape changes.
			return ((XmlNode[])Assert.Single(retorno)).OfType<XmlElement>().Single();
		}

		/// <summary>CadConsultaCadastro2: a known IE gives its registry data; an unknown one "not registered".</summary>
		[Fact]
		public void ConsultaCadastroPorIE()
		{
			XmlElement infCons = ConsultaCadastro("<IE>0620461510084</IE>");
			Assert.Equal("111", Campo(infCons, "n:cStat"));
			Assert.Equal("COMERCIAL MINEIRA DE FERRAGENS LTDA", Campo(infCons, "n:infCad/n:xNome"));
			Assert.Equal("17214149000159", Campo(infCons, "n:infCad/n:CNPJ"));
			Assert.Equal("1", Campo(infCons, "n:infCad/n:cSit"));

			infCons = ConsultaCadastro("<IE>0629999999999</IE>");
			Assert.Equal("259", Campo(infCons, "n:cStat"));
			Assert.Equal("Rejeição: IE da consulta não cadastrado como contribuinte na UF", Campo(infCons, "n:xMotivo"));
			// local-name() matches infCad in any namespace, so no namespace manager is needed
			// here.
			Assert.Null(infCons.SelectSingleNode("*[local-name()='infCad']"));
		}

		private static XmlNode ConsultaDest(string ultNSU)
		{
			Aponta("sim");
			Dest.NFeConsultaDest cliente = new Dest.NFeConsultaDest { nfeCabecMsgValue = new Dest.nfeCabecMsg { cUF = "91", versaoDados = "1.01" } };
			// ultNSU starts the listing after that NSU; fifteen zeros asks for every note from the
			// beginning.
			return cliente.nfeConsultaNFDest(Xml("<consNFeDest versao='1.01' xmlns='" + NFe + "'><tpAmb>2</tpAmb><xServ>CONSULTAR NFE DEST</xServ>" +
				"<CNPJ>12345678000195</CNPJ><indNFe>0</indNFe><indEmi>0</indEmi><ultNSU>" + ultNSU + "</ultNSU></consNFeDest>"));
		}

		/// <summary>NFeConsultaDest: the NF-e issued to a CNPJ, read into key, issuer, value and NSU; none after the last NSU.</summary>
		[Fact]
		public void ConsultaNFeDestinadas()
		{
			XmlNode retorno = ConsultaDest("000000000000000");
			Assert.Equal("138", Campo(retorno, "n:cStat"));
			// SelectNodes needs its own manager, since Campo builds one only for its own
			// single-node lookups.
			XmlNamespaceManager ns = new XmlNamespaceManager(new NameTable());
			ns.AddNamespace("n", NFe);
			var notas = retorno.SelectNodes("n:ret/n:resNFe", ns).OfType<XmlElement>()
				.Select(r => Campo(r, "n:chNFe") + "|" + Campo(r, "n:xNome") + "|" + Campo(r, "n:vNF") + "|" + r.GetAttribute("NSU")).ToArray();
			Assert.Equal(new[]
			{
				"52261117214149000159550010000012341000012346|COMERCIAL MINEIRA DE FERRAGENS LTDA|1532.40|000000000000101",
				"52261205332788000120550010000004561000004565|TRANSPORTES SERRA AZUL LTDA|780.00|000000000000105",
			}, notas);
			string ultimo = Campo(retorno, "n:ultNSU");
			Assert.Equal("000000000000105", ultimo);

			// Asking again from the returned ultNSU must give cStat 137 and no ret element,
			// because nothing is newer.
			retorno = ConsultaDest(ultimo);
			Assert.Equal("137", Campo(retorno, "n:cStat"));
			Assert.Null(Campo(retorno, "n:ret"));
		}

		private static XmlNode Cancela(string chave)
		{
			Aponta("sim");
			// A custom binding sends SOAP 1.2 with UTF-8 text encoding over plain HTTP.
			Binding soap12 = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap12, Encoding.UTF8), new HttpTransportBindingElement());
			Go.NfeRecepcaoEventoServiceClient cliente = new Go.NfeRecepcaoEventoServiceClient(soap12, new EndpointAddress("https://homolog.sefaz.go.gov.br/nfe/services/v2/NfeRecepcaoEvento"));
			// The event Id is ID, then tpEvento 110111, the 44-digit key and the two-digit
			// sequence 01, so it follows the chNFe and nSeqEvento given in the body.
			return cliente.nfeRecepcaoEvento(new Go.nfeCabecMsg { cUF = "52", versaoDados = "1.00" }, Xml(
				"<envEvento versao='1.00' xmlns='" + NFe + "'><idLote>1</idLote><evento versao='1.00'><infEvento Id='ID110111" + chave + "01'>" +
				"<cOrgao>52</cOrgao><tpAmb>2</tpAmb><CNPJ>05332788000120</CNPJ><chNFe>" + chave + "</chNFe><dhEvento>2026-12-14T10:00:00-03:00</dhEvento>" +
				"<tpEvento>110111</tpEvento><nSeqEvento>1</nSeqEvento><verEvento>1.00</verEvento><detEvento versao='1.00'><descEvento>Cancelamento</descEvento>" +
				"<nProt>152260000004561</nProt><xJust>Pedido cancelado pelo cliente</xJust></detEvento></infEvento></evento></envEvento>"));
		}

		/// <summary>NfeRecepcaoEvento_Hom_GO: cancelling a known key gives its protocol; again, or an unknown key, the refusal.</summary>
		[Fact]
		public void CancelaNFe()
		{
			XmlNode retorno = Cancela("52261205332788000120550010000004561000004565");
			Assert.Equal("128", Campo(retorno, "n:cStat"));
			Assert.Equal("135", Campo(retorno, "n:retEvento/n:infEvento/n:cStat"));
			// The protocol is 15 digits starting with 152.
			Assert.Matches("^152[0-9]{12}$", Campo(retorno, "n:retEvento/n:infEvento/n:nProt"));

			// The same key sent again hits the cancellation the server recorded on the first call,
			// so the event is refused as a duplicate and gets no protocol.
			retorno = Cancela("52261205332788000120550010000004561000004565");
			Assert.Equal("573", Campo(retorno, "n:retEvento/n:infEvento/n:cStat"));
			Assert.Equal("Rejeição: Duplicidade de evento", Campo(retorno, "n:retEvento/n:infEvento/n:xMotivo"));
			Assert.Null(Campo(retorno, "n:retEvento/n:infEvento/n:nProt"));

			// This key matches no note the server knows, so the event itself gets cStat 217.
			retorno = Cancela("52261299999999000199550010000000011000000017");
			Assert.Equal("217", Campo(retorno, "n:retEvento/n:infEvento/n:cStat"));
		}

		/// <summary>Without the setting each client keeps its written address (139: the one its caller gives).</summary>
		[Fact]
		public void SemConfiguracaoEnderecoEscrito()
		{
			// Clearing the variables leaves each client with the address written in its own code.
			Aponta(null);
			Assert.Equal("https://hnfe.fazenda.mg.gov.br/nfe2/services/cadconsultacadastro2", new CadConsultaCadastro2().Url);
			Assert.Equal("https://hom.nfe.fazenda.gov.br/NFeConsultaDest/NFeConsultaDest.asmx", new Dest.NFeConsultaDest().Url);
			Assert.Equal("https://homolog.sefaz.go.gov.br/nfe/services/v2/NfeRecepcaoEvento", new Go.NfeRecepcaoEventoServiceClient(new BasicHttpsBinding(),
				new EndpointAddress("https://homolog.sefaz.go.gov.br/nfe/services/v2/NfeRecepcaoEvento")).Endpoint.Address.Uri.ToString());
		}
	}
}
