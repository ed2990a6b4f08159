/*
 * Supplies per-connection hooks for NFS-e web-service clients; most take a pointer to a native
 * connection layout as c, and the class keeps no fields of its own. Many hooks return a constant,
 * pass a message through unchanged, or throw CNFSAUTOException for services a city does not offer.
 * Others stamp Id and versao attributes on batch elements or build viewing URLs from response XML.
 * The Send* methods follow one path: optionally adjust the message, wrap it in a SOAP envelope,
 * post it through npo, then hand the reply to a connection-specific post-processor. For the
 * CConexaoBetha200Clound and CConexaoCambara connections, the operation-name rewriting lives in
 * separate Prepare* hooks that the Send* methods do not call.
 */
using System;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using NativeLayouts;

internal partial class Module1
{
	/// <summary>
	/// Returns the message untouched; iEnum and the header pointer are ignored, so no header text
	/// is produced.
	/// </summary>
	internal unsafe static string PassThroughXml(CConexaoAbrasf* c, string sMensagemXml, int iEnum, string* sCabecalhoMsg)
	{
		return sMensagemXml;
	}

	/// <summary>
	/// Leaves the header element unchanged, for connections whose header needs no extra attributes.
	/// </summary>
	internal unsafe static void EmptyHeaderHook(CConexaoAbrasf* c, XmlElement eCabec)
	{
	}

	internal unsafe static void InitAbacoConnection(CConexaoAbaco* c)
	{
		// The pointer cast keeps the same address, so ltm works on the Abaco connection's memory
		// as a CConexaoAbrasf layout.
		ltm((CConexaoAbrasf*)c);
	}

	internal unsafe static string GetDateTimeTagName(CConexaoAbaco* c)
	{
		// Tag name callers use for the date-time element; several connection types in this class
		// return the same literal.
		return "DataHora";
	}

	internal unsafe static void SetBatchIdAttribute(CConexaoAbaco* c, XmlElement eLote, string sNumLote)
	{
		// A null batch element is skipped silently rather than raising an error.
		if (eLote != null)
		{
			// For sNumLote "15" the value becomes "Lote_15". The attribute name here is lowercase
			// id, whereas the 2.00-style setters below write Id; XML attribute names are
			// case-sensitive, so these are distinct attributes.
			string value = $"Lote_{sNumLote}";
			eLote.SetAttribute("id", value);
		}
	}

	internal unsafe static string GetConsultationUrl(CConexaoAbaco* c, XmlDocument A_0)
	{
		// Looks up URLConsulta through mle and returns its text; InnerText is read directly on the
		// result, so a null node would end in a NullReferenceException.
		return mle((CConexaoNFSeBase*)c, "URLConsulta", A_0, 0, "", true).InnerText;
	}

	internal unsafe static string StripXmlNamespaces(CConexaoNFSe* c, string sMensagemXML)
	{
		// Delegates to NoNamespaceXmlTextWriter.StripNamespaces and returns its result.
		return NoNamespaceXmlTextWriter.StripNamespaces(sMensagemXML);
	}

	internal unsafe static NativeString* RejectServiceWithBuffer(CConexaoNFSeBase* c, NativeString* e, string sURL, string sDadosMsg)
	{
		// Every Reject* hook throws the same CNFSAUTOException, whose message says the service
		// does not exist for this city. It is plugged in where a connection offers no such
		// operation, so the call never returns normally.
		throw new CNFSAUTOException("Não existe esse serviço para esta prefeitura.");
	}

	internal unsafe static string RejectServiceRequest(CConexaoNFSeBase* c, string sURL, string sDadosMsg)
	{
		throw new CNFSAUTOException("Não existe esse serviço para esta prefeitura.");
	}

	internal unsafe static string RejectServiceCancel(CConexaoNFSeBase* c, string sURL, string sDadosMsg)
	{
		throw new CNFSAUTOException("Não existe esse serviço para esta prefeitura.");
	}

	internal unsafe static string RejectServiceQuery(CConexaoNFSeBase* c, string sURL, string sDadosMsg)
	{
		throw new CNFSAUTOException("Não existe esse serviço para esta prefeitura.");
	}

	internal unsafe static string RejectServiceLookup(CConexaoNFSeBase* c, string sURL, string sDadosMsg)
	{
		throw new CNFSAUTOException("Não existe esse serviço para esta prefeitura.");
	}

	internal unsafe static string RejectServiceSubmit(CConexaoNFSeBase* c, string sURL, string sDadosMsg)
	{
		throw new CNFSAUTOException("Não existe esse serviço para esta prefeitura.");
	}

	internal unsafe static void ReleaseNativeHandle(NativeHandle* c)
	{
		// Reads the 8-byte value stored at offset 8 of the handle; zero means there is nothing to
		// hand to jgc, so the call is skipped.
		ulong num = (ulong)(*(long*)((byte*)c + 8));
		if (num != 0)
		{
			jgc(num);
		}
	}

	internal unsafe static void AssignByteRange(Native24Record11* c, byte* _First, byte* _Last)
	{
	}

	internal unsafe static BufferView* AsBufferView(Native24Record11* c)
	{
		// A reinterpreting cast: the returned pointer is the same address viewed as a BufferView,
		// with no copy.
		return (BufferView*)c;
	}

	internal unsafe static void FreeNativeString(NativeString* c)
	{
		// Reinterprets the NativeString as a Native24Record11 and passes it to jgc.
		jgc((Native24Record11*)c);
	}

	internal unsafe static string PassResponseForRecepcao(CConexaoNFSeBase* c, string sRespostaMsg)
	{
		// There is one PassResponseFor* hook per operation, and each returns the reply text
		// exactly as received.
		return sRespostaMsg;
	}

	internal unsafe static string PassResponseForConsultaLote(CConexaoNFSeBase* c, string sRespostaMsg)
	{
		return sRespostaMsg;
	}

	internal unsafe static string PassResponseForConsultaNfse(CConexaoNFSeBase* c, string sRespostaMsg)
	{
		return sRespostaMsg;
	}

	internal unsafe static string PassResponseForCancelamento(CConexaoNFSeBase* c, string sRespostaMsg)
	{
		return sRespostaMsg;
	}

	internal unsafe static string PassResponseForStatus(CConexaoNFSeBase* c, string sRespostaMsg)
	{
		return sRespostaMsg;
	}

	internal unsafe static string PassResponseForSubstituicao(CConexaoNFSeBase* c, string sRespostaMsg)
	{
		return sRespostaMsg;
	}

	internal unsafe static string PassResponseForEnvio(CConexaoNFSeBase* c, string sRespostaMsg)
	{
		return sRespostaMsg;
	}

	internal unsafe static string PassResponseForConsultaRps(CConexaoNFSeBase* c, string sRespostaMsg)
	{
		return sRespostaMsg;
	}

	internal unsafe static string PassResponseForGerar(CConexaoNFSeBase* c, string sRespostaMsg)
	{
		return sRespostaMsg;
	}

	/// <summary>
	/// Like the response hooks, each PassRequestFor* returns the outgoing message unchanged.
	/// </summary>
	internal unsafe static string PassRequestForGerar(CConexaoNFSeBase* c, string sDadosMsg)
	{
		return sDadosMsg;
	}

	internal unsafe static string PassRequestForRecepcao(CConexaoNFSeBase* c, string sDadosMsg)
	{
		return sDadosMsg;
	}

	internal unsafe static string PassRequestForConsultaLote(CConexaoNFSeBase* c, string sDadosMsg)
	{
		return sDadosMsg;
	}

	internal unsafe static string PassRequestForConsultaNfse(CConexaoNFSeBase* c, string sDadosMsg)
	{
		return sDadosMsg;
	}

	internal unsafe static string PassRequestForCancelamento(CConexaoNFSeBase* c, string sDadosMsg)
	{
		return sDadosMsg;
	}

	internal unsafe static string PassRequestForStatus(CConexaoNFSeBase* c, string sDadosMsg)
	{
		return sDadosMsg;
	}

	internal unsafe static string PassRequestForSubstituicao(CConexaoNFSeBase* c, string sDadosMsg)
	{
		return sDadosMsg;
	}

	internal unsafe static string PassRequestForConsultaRps(CConexaoNFSeBase* c, string sDadosMsg)
	{
		return sDadosMsg;
	}

	internal unsafe static string PassRequestForValidacao(CConexaoNFSeBase* c, string sDadosMsg)
	{
		return sDadosMsg;
	}

	/// <summary>
	/// Leaves the header unchanged for 2.00-style connections.
	/// </summary>
	internal unsafe static void EmptyHeaderAbrasf200(CConexaoAbrasf200* c, XmlElement eCabec)
	{
	}

	internal unsafe static string GetRpsIdentificationPath(CConexaoAbrasf200* c)
	{
		// Relative path to the RPS identification element; the Betha and Elotech variants nest it
		// under InfDeclaracaoPrestacaoServico instead.
		return "Rps/IdentificacaoRps";
	}

	internal unsafe static string[] GetEmptyNamespaceList(CConexaoAbrasf200* c)
	{
		// An empty array, never null, so callers can iterate it without a null check.
		return new string[0];
	}

	internal unsafe static void InitAbaco200Connection(CConexaoAbaco200* c)
	{
		// Same address reinterpreted as CConexaoAbrasf200 before calling lup, mirroring
		// InitAbacoConnection with ltm.
		lup((CConexaoAbrasf200*)c);
	}

	internal unsafe static string GetDateTimeTagName200(CConexaoAbaco200* c)
	{
		return "DataHora";
	}

	internal unsafe static void SetBatchAttributes200(CConexaoAbaco200* c, XmlElement eLote, string sNumLote)
	{
		if (eLote != null)
		{
			string value = $"Lote_{sNumLote}";
			// Capital-I Id, then versao from jhp; for sNumLote "7" this yields Id="Lote_7" plus
			// whatever version text jhp returns.
			eLote.SetAttribute("Id", value);
			string value2 = jhp((CConexaoNFSeBase*)c);
			eLote.SetAttribute("versao", value2);
		}
	}

	internal unsafe static string GetConsultationUrl200(CConexaoAbaco200* c, XmlDocument A_0)
	{
		return mle((CConexaoNFSeBase*)c, "URLConsulta", A_0, 0, "", true).InnerText;
	}

	/// <summary>
	/// Returns the pointer it receives, unchanged.
	/// </summary>
	internal unsafe static CConexaoAbacoBase* AsAbacoBase(CConexaoAbacoBase* c)
	{
		return c;
	}

	internal unsafe static string ExtractOutputXml(CConexaoAbacoBase* c, string sMensagemXml)
	{
		XmlDocument xmlDocument = new XmlDocument();
		// With no resolver, loading does not fetch external DTDs or entities referenced by the
		// message.
		xmlDocument.XmlResolver = null;
		// LoadXml throws XmlException on malformed input, and nothing here catches it.
		xmlDocument.LoadXml(sMensagemXml);
		// prp looks up Outputxml. When it is found, its InnerText, which decodes any
		// entity-escaped markup, replaces the input; otherwise the original string is returned as
		// is.
		XmlNode xmlNode = prp("Outputxml", xmlDocument, 0, string.Empty);
		if (xmlNode != null)
		{
			sMensagemXml = xmlNode.InnerText;
		}
		return sMensagemXml;
	}

	internal unsafe static string AppendVisualizationUrl(CConexaoAbacoBase* c, string sDadosMsg, string sURLVisualizacaoNFSee)
	{
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.XmlResolver = null;
		xmlDocument.LoadXml(sDadosMsg);
		// Only documents containing CompNfse are changed; anything else is returned as the
		// original string, not re-serialized.
		XmlNode xmlNode = prp("CompNfse", xmlDocument, 0, string.Empty);
		if (xmlNode != null)
		{
			XmlNode xmlNode2 = prp("Nfse", xmlDocument, 0, string.Empty);
			XmlNode xmlNode3 = prp("Cnpj", xmlDocument, 0, string.Empty);
			XmlNode xmlNode4 = prp("ValorServicos", xmlDocument, 0, string.Empty);
			XmlNode xmlNode5 = prp("Numero", xmlDocument, 0, string.Empty);
			XmlNode xmlNode6 = prp("CodigoVerificacao", xmlDocument, 0, string.Empty);
			// The element is created with no namespace, which is why the serialized output can
			// contain xmlns="" where it sits inside a namespaced parent.
			XmlElement xmlElement = xmlDocument.CreateElement("URLConsulta");
			string innerText = xmlNode3.InnerText;
			string innerText2 = xmlNode4.InnerText;
			string innerText3 = xmlNode5.InnerText;
			string innerText4 = xmlNode6.InnerText;
			// Joins the base URL with four comma-separated values. For example, base "U", Cnpj
			// "1", ValorServicos "10.00", Numero "5" and CodigoVerificacao "X" give
			// "U1,10.00,5,X". The base is concatenated directly, so any separator must already end
			// it.
			xmlElement.InnerText = $"{sURLVisualizacaoNFSee}{innerText},{innerText2},{innerText3},{innerText4}";
			// Appended under the Nfse node found by prp, after its existing children.
			xmlNode2.AppendChild(xmlElement);
			// Removes every xmlns="" in the whole serialized text, not just the one produced for
			// the new element.
			return xmlDocument.OuterXml.Replace("xmlns=\"\"", "");
		}
		return sDadosMsg;
	}

	internal unsafe static string GetBethaRpsPath(CConexaoBetha200Clound* c)
	{
		// Path to the RPS identification nested under InfDeclaracaoPrestacaoServico.
		return "InfDeclaracaoPrestacaoServico/Rps/IdentificacaoRps";
	}

	internal unsafe static string GetBethaDateTimeTag(CConexaoBetha200Clound* c)
	{
		return "DataHora";
	}

	internal unsafe static void ApplyBethaHeaderAttributes(CConexaoBetha200Clound* c, XmlElement eCabec)
	{
		// A null header element is ignored.
		if (eCabec != null)
		{
			string value = jip((CConexaoNFSeBase*)c);
			// The default namespace value comes from jip and the version from jio, both read from
			// the connection.
			eCabec.SetAttribute("xmlns", value);
			string value2 = jio((CConexaoNFSeBase*)c);
			eCabec.SetAttribute("versao", value2);
			// Declares the dsig prefix bound to the XML Signature namespace.
			eCabec.SetAttribute("xmlns:dsig", "http://www.w3.org/2000/09/xmldsig#");
		}
	}

	internal unsafe static void SetBethaBatchAttributes(CConexaoBetha200Clound* c, XmlElement eLote, string sNumLote)
	{
		if (eLote != null)
		{
			string value = $"Lote_{sNumLote}";
			eLote.SetAttribute("Id", value);
			string value2 = jhp((CConexaoNFSeBase*)c);
			eLote.SetAttribute("versao", value2);
		}
	}

	internal unsafe static string ReplaceBethaOperationNames(CConexaoBetha200Clound* c, string sDadosMsg, int iEnum)
	{
		// iEnum selects the operation: 0 sends a batch, 2 queries a batch, 3 queries by RPS and 5
		// cancels, the same codes MapFiorilliOperationName uses. Any other value returns the
		// message unchanged.
		if (iEnum == 0)
		{
			// Renames every occurrence, so both the opening and closing tags become the
			// synchronous variant.
			sDadosMsg = sDadosMsg.Replace("EnviarLoteRpsEnvio", "EnviarLoteRpsSincronoEnvio");
			// Matches only a bare <LoteRps> tag; a tag that already carries attributes is left
			// alone, so this step never adds a second versao.
			sDadosMsg = sDadosMsg.Replace("<LoteRps>", "<LoteRps versao=\"2.03\">");
		}
		else if (iEnum == 2)
		{
			// Only a start tag whose default namespace is exactly the signature namespace is
			// rewritten to the nfse v2.03 schema; other forms pass through.
			sDadosMsg = sDadosMsg.Replace("<ConsultarLoteRpsEnvio xmlns=\"http://www.w3.org/2000/09/xmldsig#\">", "<ConsultarLoteRpsEnvio xmlns=\"http://shad.elotech.com.br/schemas/iss/nfse_v2_03.xsd\">");
		}
		else if (iEnum == 3)
		{
			// Adds the schema namespace to a bare start tag; the closing tag needs no change.
			sDadosMsg = sDadosMsg.Replace("<ConsultarNfseRpsEnvio>", "<ConsultarNfseRpsEnvio xmlns=\"http://shad.elotech.com.br/schemas/iss/nfse_v2_03.xsd\">");
		}
		else if (iEnum == 5)
		{
			sDadosMsg = sDadosMsg.Replace("<CancelarNfseEnvio>", "<CancelarNfseEnvio xmlns=\"http://shad.elotech.com.br/schemas/iss/nfse_v2_03.xsd\">");
		}
		return sDadosMsg;
	}

	internal unsafe static string WrapBethaSoapEnvelope(CConexaoBetha200Clound* c, string sMensagemXml, int iEnum, string* sCabecalhoMsg)
	{
		// iEnum and sCabecalhoMsg are ignored, so every operation gets the same envelope with an
		// empty SOAP header and the message as the body.
		return $"<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:nfse=\"http://shad.elotech.com.br/schemas/iss/nfse_v2_03.xsd\"><soapenv:Header/><soapenv:Body>{sMensagemXml}</soapenv:Body></soapenv:Envelope>";
	}

	internal unsafe static string SendBethaBatchSubmit(CConexaoBetha200Clound* c, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		try
		{
			// Only wraps; no operation-name rewriting happens in this sender, so the message must
			// already be in its final form.
			sDadosMsg = WrapBethaSoapEnvelope(c, sDadosMsg, 0, null);
			text = string.Empty;
			// Posts through npo with an empty second argument and the first flag true; the Aimores
			// senders pass an operation string there and false instead.
			text = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
			// jic post-processes the reply; submit passes -1, while the other senders pass their
			// operation code.
			text = jic(c, text, -1);
			return text;
		}
		catch (Exception obj)
		{
			ex = obj;
			throw ex;
		}
	}

	internal unsafe static string PrepareBethaBatchQuery(CConexaoBetha200Clound* c, string sDadosMsg)
	{
		// Code 2 applies only the ConsultarLoteRpsEnvio namespace rewrite.
		return ReplaceBethaOperationNames(c, sDadosMsg, 2);
	}

	internal unsafe static string SendBethaBatchQuery(CConexaoBetha200Clound* c, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		try
		{
			sDadosMsg = WrapBethaSoapEnvelope(c, sDadosMsg, 2, null);
			text = string.Empty;
			text = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
			text = jic(c, text, 2);
			return text;
		}
		catch (Exception obj)
		{
			ex = obj;
			throw ex;
		}
	}

	internal unsafe static string PrepareBethaRpsQuery(CConexaoBetha200Clound* c, string sDadosMsg)
	{
		// Code 3 applies only the ConsultarNfseRpsEnvio start-tag rewrite.
		return ReplaceBethaOperationNames(c, sDadosMsg, 3);
	}

	internal unsafe static string SendBethaRpsQuery(CConexaoBetha200Clound* c, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		try
		{
			sDadosMsg = WrapBethaSoapEnvelope(c, sDadosMsg, 3, null);
			text = string.Empty;
			text = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
			text = jic(c, text, 3);
			return text;
		}
		catch (Exception obj)
		{
			ex = obj;
			throw ex;
		}
	}

	internal unsafe static string SendBethaCancel(CConexaoBetha200Clound* c, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		try
		{
			sDadosMsg = WrapBethaSoapEnvelope(c, sDadosMsg, 5, null);
			text = string.Empty;
			text = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
			text = jic(c, text, 5);
			return text;
		}
		catch (Exception obj)
		{
			ex = obj;
			throw ex;
		}
	}

	internal unsafe static string GetBethaOtherInfoUrl(CConexaoBetha200Clound* c, XmlDocument docXML)
	{
		// Looks for OutrasInformacoes under InfNfse via mle with its last flag false, unlike the
		// URLConsulta lookups, which pass true.
		XmlNode xmlNode = mle((CConexaoNFSeBase*)c, "OutrasInformacoes", docXML, 0, "InfNfse", false);
		if (xmlNode != null)
		{
			Uri uri;
			// Accepted only if the text parses as an absolute URI and is well formed as written.
			// Text containing an unescaped space, for example, fails the second check and yields
			// "".
			if (Uri.TryCreate(xmlNode.InnerText, UriKind.Absolute, out uri) && uri.IsWellFormedOriginalString())
			{
				// AbsoluteUri returns the normalized, escaped form rather than the raw text.
				return uri.AbsoluteUri;
			}
		}
		return "";
	}

	internal unsafe static string RenameBiguacuBatchOperation(CConexaoBiguacu* c, string sDadosMsg)
	{
		// Replace touches every occurrence, so opening and closing tags both change; no versao is
		// added here, unlike the Betha submit rewrite.
		return sDadosMsg.Replace("EnviarLoteRpsEnvio", "EnviarLoteRpsSincronoEnvio");
	}

	internal unsafe static string SendBiguacuSubmit(CConexaoBiguacu* c, string sURL, string sDadosMsg)
	{
		// All five Biguacu senders share SendBiguacuSoapRequest, so operations are told apart only
		// by the URL and the message content.
		return SendBiguacuSoapRequest(c, sURL, sDadosMsg);
	}

	internal unsafe static string SendBiguacuQuery(CConexaoBiguacu* c, string sURL, string sDadosMsg)
	{
		return SendBiguacuSoapRequest(c, sURL, sDadosMsg);
	}

	internal unsafe static string SendBiguacuRpsQuery(CConexaoBiguacu* c, string sURL, string sDadosMsg)
	{
		return SendBiguacuSoapRequest(c, sURL, sDadosMsg);
	}

	internal unsafe static string SendBiguacuCancel(CConexaoBiguacu* c, string sURL, string sDadosMsg)
	{
		return SendBiguacuSoapRequest(c, sURL, sDadosMsg);
	}

	internal unsafe static string SendBiguacuGenerate(CConexaoBiguacu* c, string sURL, string sDadosMsg)
	{
		return SendBiguacuSoapRequest(c, sURL, sDadosMsg);
	}

	internal unsafe static string SendBiguacuSoapRequest(CConexaoBiguacu* c, string sURL, string sDadosMsg)
	{
		try
		{
			// The envelope is built first so lvn receives a complete SOAP message; lvn's reply
			// then goes to jjb.
			sDadosMsg = WrapBiguacuSoapEnvelope(c, sDadosMsg);
			sDadosMsg = lvn((CConexaoAbrasf200*)c, sURL, sDadosMsg);
			return jjb(c, sDadosMsg);
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	internal unsafe static string WrapBiguacuSoapEnvelope(CConexaoBiguacu* c, string sDadosMsg)
	{
		// Removes the abrasf nfse default namespace declaration wherever it appears with a leading
		// space, so those elements fall into no namespace inside the envelope.
		sDadosMsg = sDadosMsg.Replace(" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"", "");
		return $"<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Header/><soapenv:Body>{sDadosMsg}</soapenv:Body></soapenv:Envelope>";
	}

	internal unsafe static void SetBiguacuBatchAttributes(CConexaoBiguacu* c, XmlElement eLoteRps, string sNumLote)
	{
		if (eLoteRps != null)
		{
			string value = $"Lote_{sNumLote}";
			eLoteRps.SetAttribute("Id", value);
			string value2 = jhp((CConexaoNFSeBase*)c);
			eLoteRps.SetAttribute("versao", value2);
		}
	}

	internal unsafe static string BuildBiguacuAuthenticityUrl(CConexaoBiguacu* c, XmlDocument docXML)
	{
		// mlf finds CodigoVerificacao; without it no URL can be built, and an empty string is
		// returned.
		XmlNode xmlNode = mlf((CConexaoNFSeBase*)c, "CodigoVerificacao", docXML, 0, "");
		if (xmlNode == null)
		{
			return string.Empty;
		}
		// Uses InnerXml, not InnerText, so escaped characters stay escaped (an ampersand stays as
		// &amp;) when placed in the URL.
		string innerXml = xmlNode.InnerXml;
		// The code is appended to a fixed municipal consultation address without URL encoding.
		return $"https://biguacu.atende.net/autoatendimento/servicos/consulta-de-autenticidade-de-nota-fiscal-eletronica-nfse/detalhar/1/identificador/{innerXml}";
	}

	internal unsafe static string GetBiguacuDateTimeTag(CConexaoBiguacu* c)
	{
		return "DataHora";
	}

	internal unsafe static string PassThroughBaseRequest(CConexaoNFSeBase* c, string sDadosMsg)
	{
		return sDadosMsg;
	}

	internal unsafe static string GetElotechRpsPath(CConexaoElotechBase* c)
	{
		// Same nested RPS path as the Betha connection.
		return "InfDeclaracaoPrestacaoServico/Rps/IdentificacaoRps";
	}

	internal unsafe static string[] GetElotechEmptyPaths(CConexaoElotechBase* c)
	{
		// Empty array, never null.
		return new string[0];
	}

	/// <summary>
	/// Leaves the header element as built.
	/// </summary>
	internal unsafe static void ApplyElotechEmptyHeader(CConexaoElotechBase* c, XmlElement eCabec)
	{
	}

	/// <summary>
	/// Sets no Id or versao on the batch, unlike the other batch setters.
	/// </summary>
	internal unsafe static void ApplyElotechEmptyBatch(CConexaoElotechBase* c, XmlElement eLote, string sNumLote)
	{
	}

	internal unsafe static string GetCambaraDateTimeTag(CConexaoCambara* c)
	{
		return "DataHora";
	}

	internal unsafe static string ReplaceCambaraOperationNames(CConexaoCambara* c, string sMensagemXml, int iEnum, string* sCabecalhoMsg)
	{
		// Same operation codes and rewrites as ReplaceBethaOperationNames; the extra sCabecalhoMsg
		// pointer is never read or written.
		if (iEnum == 0)
		{
			sMensagemXml = sMensagemXml.Replace("EnviarLoteRpsEnvio", "EnviarLoteRpsSincronoEnvio");
			sMensagemXml = sMensagemXml.Replace("<LoteRps>", "<LoteRps versao=\"2.03\">");
		}
		else if (iEnum == 2)
		{
			sMensagemXml = sMensagemXml.Replace("<ConsultarLoteRpsEnvio xmlns=\"http://www.w3.org/2000/09/xmldsig#\">", "<ConsultarLoteRpsEnvio xmlns=\"http://shad.elotech.com.br/schemas/iss/nfse_v2_03.xsd\">");
		}
		else if (iEnum == 3)
		{
			sMensagemXml = sMensagemXml.Replace("<ConsultarNfseRpsEnvio>", "<ConsultarNfseRpsEnvio xmlns=\"http://shad.elotech.com.br/schemas/iss/nfse_v2_03.xsd\">");
		}
		else if (iEnum == 5)
		{
			sMensagemXml = sMensagemXml.Replace("<CancelarNfseEnvio>", "<CancelarNfseEnvio xmlns=\"http://shad.elotech.com.br/schemas/iss/nfse_v2_03.xsd\">");
		}
		return sMensagemXml;
	}

	internal unsafe static string WrapCambaraSoapEnvelope(CConexaoCambara* c, string sMensagemXml, int iEnum, string* sCabecalhoMsg)
	{
		// Identical envelope to WrapBethaSoapEnvelope; iEnum and the header pointer are ignored.
		return $"<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:nfse=\"http://shad.elotech.com.br/schemas/iss/nfse_v2_03.xsd\"><soapenv:Header/><soapenv:Body>{sMensagemXml}</soapenv:Body></soapenv:Envelope>";
	}

	internal unsafe static string PrepareCambaraSubmitRequest(CConexaoCambara* c, string sDadosMsg)
	{
		// Null is passed for the header pointer, which the rewrite never touches.
		return ReplaceCambaraOperationNames(c, sDadosMsg, 0, null);
	}

	internal unsafe static string SendCambaraSubmit(CConexaoCambara* c, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		try
		{
			// Wraps the message as given; PrepareCambaraSubmitRequest has to run beforehand for
			// the renaming and versao insertion to apply.
			sDadosMsg = WrapCambaraSoapEnvelope(c, sDadosMsg, 0, null);
			text = string.Empty;
			text = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
			// jjt post-processes the reply: -1 for submit and the operation code for the others,
			// mirroring the Betha senders with jic.
			text = jjt(c, text, -1);
			return text;
		}
		catch (Exception obj)
		{
			ex = obj;
			throw ex;
		}
	}

	internal unsafe static string PrepareCambaraBatchQuery(CConexaoCambara* c, string sDadosMsg)
	{
		return ReplaceCambaraOperationNames(c, sDadosMsg, 2, null);
	}

	internal unsafe static string SendCambaraBatchQuery(CConexaoCambara* c, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		try
		{
			sDadosMsg = WrapCambaraSoapEnvelope(c, sDadosMsg, 2, null);
			text = string.Empty;
			text = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
			text = jjt(c, text, 2);
			return text;
		}
		catch (Exception obj)
		{
			ex = obj;
			throw ex;
		}
	}

	internal unsafe static string PrepareCambaraRpsQuery(CConexaoCambara* c, string sDadosMsg)
	{
		return ReplaceCambaraOperationNames(c, sDadosMsg, 3, null);
	}

	internal unsafe static string SendCambaraRpsQuery(CConexaoCambara* c, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		try
		{
			sDadosMsg = WrapCambaraSoapEnvelope(c, sDadosMsg, 3, null);
			text = string.Empty;
			text = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
			text = jjt(c, text, 3);
			return text;
		}
		catch (Exception obj)
		{
			ex = obj;
			throw ex;
		}
	}

	internal unsafe static string PrepareCambaraCancel(CConexaoCambara* c, string sDadosMsg)
	{
		return ReplaceCambaraOperationNames(c, sDadosMsg, 5, null);
	}

	internal unsafe static string SendCambaraCancel(CConexaoCambara* c, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		try
		{
			sDadosMsg = WrapCambaraSoapEnvelope(c, sDadosMsg, 5, null);
			text = string.Empty;
			text = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
			text = jjt(c, text, 5);
			return text;
		}
		catch (Exception obj)
		{
			ex = obj;
			throw ex;
		}
	}

	internal unsafe static string PassThroughNfseMessage(CConexaoNFSe* c, string sMensagemXML)
	{
		return sMensagemXML;
	}

	/// <summary>
	/// Sets no batch attributes for plain Abrasf 2.00 connections.
	/// </summary>
	internal unsafe static void ApplyEmptyLoteAbrasf200(CConexaoAbrasf200* c, XmlElement eLote, string sNumLote)
	{
	}

	internal unsafe static string GetEmptyNfseUrl(CConexaoNFSe* c, XmlDocument A_0)
	{
		// No viewing URL for this connection; callers get an empty string, not null.
		return "";
	}

	internal unsafe static string RejectServiceBatch(CConexaoNFSeBase* c, string sURL, string sDadosMsg)
	{
		throw new CNFSAUTOException("Não existe esse serviço para esta prefeitura.");
	}

	internal unsafe static string RejectServiceStatus(CConexaoNFSeBase* c, string sURL, string sDadosMsg)
	{
		throw new CNFSAUTOException("Não existe esse serviço para esta prefeitura.");
	}

	internal unsafe static string RejectServiceNotify(CConexaoNFSeBase* c, string sURL, string sDadosMsg)
	{
		throw new CNFSAUTOException("Não existe esse serviço para esta prefeitura.");
	}

	internal unsafe static string RejectServiceVerify(CConexaoNFSeBase* c, string sURL, string sDadosMsg)
	{
		throw new CNFSAUTOException("Não existe esse serviço para esta prefeitura.");
	}

	internal unsafe static string SendFiorilliSubmit(CConexaoFiorilli* c, string sURL, string sDadosMsg)
	{
		try
		{
			// When jlh reports true for the connection, jld transforms the message before
			// credentials are added.
			if (jlh((CConexaoNFSeBase*)c))
			{
				sDadosMsg = jld(c, sDadosMsg);
			}
			// Credentials are appended after the message's closing tag, so they end up as its
			// siblings inside the operation element the wrapper builds.
			sDadosMsg = AppendFiorilliCredentials(c, sDadosMsg);
			// Request type 0 maps to "gerarNfse".
			sDadosMsg = WrapFiorilliSoapEnvelope(c, sDadosMsg, 0);
			// Uses the same npo flags as the Betha senders; the reply is only stripped of
			// namespace prefixes, with no other post-processing.
			string text = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
			return StripFiorilliNamespacePrefixes(c, text);
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	internal unsafe static string SendFiorilliQuery(CConexaoFiorilli* c, string sURL, string sDadosMsg)
	{
		try
		{
			if (jlh((CConexaoNFSeBase*)c))
			{
				sDadosMsg = jld(c, sDadosMsg);
			}
			sDadosMsg = AppendFiorilliCredentials(c, sDadosMsg);
			// Code 3 selects consultarNfsePorRps.
			sDadosMsg = WrapFiorilliSoapEnvelope(c, sDadosMsg, 3);
			string text = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
			return StripFiorilliNamespacePrefixes(c, text);
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	internal unsafe static string GetFiorilliDateTimeTag(CConexaoFiorilli* c)
	{
		return "DataHora";
	}

	internal unsafe static string WrapFiorilliSoapEnvelope(CConexaoFiorilli* c, string sDadosMsg, ushort iTipoRequest)
	{
		// The operation name becomes the ws-prefixed element that encloses the message and the
		// appended credentials.
		string text = MapFiorilliOperationName(c, iTipoRequest);
		string sIM = jks(c);
		string sCNPJ = jkr(c);
		// The same two values appear twice: in the SOAP header's Authentication block, with
		// Password from jks and UserName from jkr, and again in the body through
		// AppendFiorilliCredentials.
		return $"<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:ws=\"http://ws.issweb.fiorilli.com.br/\" xmlns:nfse=\"http://www.abrasf.org.br/nfse.xsd\" xmlns:xd=\"http://www.w3.org/2000/09/xmldsig#\"><soapenv:Header><Authentication><Password>{sIM}</Password><UserName>{sCNPJ}</UserName></Authentication></soapenv:Header><soapenv:Body><ws:{text}>{sDadosMsg}</ws:{text}></soapenv:Body></soapenv:Envelope>";
	}

	internal unsafe static string MapFiorilliOperationName(CConexaoFiorilli* c, ushort iTipoRequest)
	{
		// Codes shared with the other connections: 0 gerarNfse, 2 consultarLoteRps, 3
		// consultarNfsePorRps, 5 cancelarNfse, 8 substituirNfse. Any other value, such as 1,
		// yields an empty string.
		int num = iTipoRequest;
		switch (num)
		{
		default:
			return "";
		case 8:
			return "substituirNfse";
		case 5:
			return "cancelarNfse";
		case 3:
			return "consultarNfsePorRps";
		case 0:
			return "gerarNfse";
		case 2:
			return "consultarLoteRps";
		}
	}

	internal unsafe static string AppendFiorilliCredentials(CConexaoFiorilli* c, string sDadosMsg)
	{
		string sCNPJ = jkr(c);
		string sIM = jks(c);
		// The lowercase username and password elements follow the message directly; jkr supplies
		// the username and jks the password.
		return $"{sDadosMsg}<username>{sCNPJ}</username><password>{sIM}</password>";
	}

	internal unsafe static void SetXmlElementText(XmlTagWriter* c, XmlDocument doc, string sTag, string sConteudo)
	{
		// GetElementsByTagName matches the qualified name and searches the whole document in
		// document order.
		XmlNodeList elementsByTagName = doc.GetElementsByTagName(sTag);
		if (elementsByTagName.Count > 0)
		{
			// Only the first match is updated; when the tag is absent the document is left
			// untouched.
			elementsByTagName.Item(0).InnerText = sConteudo;
		}
	}

	internal unsafe static string StripFiorilliNamespacePrefixes(CConexaoFiorilli* c, string sMensagemXml)
	{
		// This is plain text replacement, so prefixes are removed wherever they appear, including
		// inside text content; for example, <ns2:Nfse> becomes <Nfse>. Declarations such as
		// xmlns:ns2 are not removed.
		sMensagemXml = sMensagemXml.Replace("ns2:", "");
		sMensagemXml = sMensagemXml.Replace("ns3:", "");
		return sMensagemXml.Replace("ns4:", "");
	}

	internal unsafe static string SignAimoresCancelMessage(CConexaoAimores* c, string sDadosMsg)
	{
		// Passes the message, the value from lre, the element name InfPedidoCancelamento and false
		// to pwt, and returns pwt's result.
		return pwt(sDadosMsg, lre((CConexaoNFSe*)c), "InfPedidoCancelamento", false);
	}

	internal unsafe static string SendAimoresBatchSubmit(CConexaoAimores* c, string sURL, string sDadosMsg)
	{
		try
		{
			// Code 0 selects the RecepcionarLoteRpsRequest wrapper; the second npo argument names
			// the matching service operation.
			sDadosMsg = WrapAimoresSoapRequest(c, sDadosMsg, 0);
			sDadosMsg = npo(sURL, "http://nfse.aimores.mg.gov.br/nfseserv/webservice/servicos#RecepcionarLoteRps", sDadosMsg, (CConexaoNFSeBase*)c, false, false, false, false);
			// jlv post-processes the reply for all four Aimores senders.
			return jlv(c, sDadosMsg);
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	internal unsafe static string SendAimoresBatchQuery(CConexaoAimores* c, string sURL, string sDadosMsg)
	{
		try
		{
			sDadosMsg = WrapAimoresSoapRequest(c, sDadosMsg, 2);
			sDadosMsg = npo(sURL, "http://nfse.aimores.mg.gov.br/nfseserv/webservice/servicos#ConsultarLoteRps", sDadosMsg, (CConexaoNFSeBase*)c, false, false, false, false);
			return jlv(c, sDadosMsg);
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	internal unsafe static string SendAimoresRpsQuery(CConexaoAimores* c, string sURL, string sDadosMsg)
	{
		try
		{
			sDadosMsg = WrapAimoresSoapRequest(c, sDadosMsg, 3);
			sDadosMsg = npo(sURL, "http://nfse.aimores.mg.gov.br/nfseserv/webservice/servicos#ConsultarNfsePorRps", sDadosMsg, (CConexaoNFSeBase*)c, false, false, false, false);
			return jlv(c, sDadosMsg);
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	internal unsafe static string SendAimoresCancel(CConexaoAimores* c, string sURL, string sDadosMsg)
	{
		try
		{
			sDadosMsg = WrapAimoresSoapRequest(c, sDadosMsg, 5);
			sDadosMsg = npo(sURL, "http://nfse.aimores.mg.gov.br/nfseserv/webservice/servicos#CancelarNfse", sDadosMsg, (CConexaoNFSeBase*)c, false, false, false, false);
			return jlv(c, sDadosMsg);
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	internal unsafe static void SetAimoresBatchAttributes(CConexaoAimores* c, XmlElement eLoteRps, string sNumLote)
	{
		if (eLoteRps != null)
		{
			// Same Id and versao pattern as the other 2.00-style batch setters.
			string value = $"Lote_{sNumLote}";
			eLoteRps.SetAttribute("Id", value);
			string value2 = jhp((CConexaoNFSeBase*)c);
			eLoteRps.SetAttribute("versao", value2);
		}
	}

	internal unsafe static string BuildAimoresReportUrl(CConexaoAimores* c, XmlDocument docXML)
	{
		// mlf finds InfNfse; a missing node or a missing Id attribute both yield an empty string.
		XmlNode xmlNode = mlf((CConexaoNFSeBase*)c, "InfNfse", docXML, 0, "");
		if (xmlNode == null)
		{
			return string.Empty;
		}
		XmlNode namedItem = xmlNode.Attributes.GetNamedItem("Id");
		if (namedItem == null)
		{
			return string.Empty;
		}
		string value = namedItem.Value;
		// The Id value is inserted into the report address as is.
		return $"https://nfse.aimores.mg.gov.br//reportOpenExternal.do?sys=NFS&reportID=164&exptype=PDF&nopopup=true&ID={value}";
	}

	internal unsafe static string GetAimoresDateTimeTag(CConexaoAimores* c)
	{
		return "DataHora";
	}

	internal unsafe static string WrapAimoresSoapRequest(CConexaoAimores* c, string sDadosMsg, ushort iTipoRequest)
	{
		string sRequestType = string.Empty;
		int num = iTipoRequest;
		switch (num)
		{
		case 0:
			sRequestType = "RecepcionarLoteRpsRequest";
			break;
		case 2:
			sRequestType = "ConsultarLoteRpsRequest";
			break;
		case 3:
			sRequestType = "ConsultarNfsePorRpsRequest";
			break;
		case 5:
			sRequestType = "CancelarNfseRequest";
			break;
		}
		// The header is fixed text, not built from the connection. Both header and data sit in
		// CDATA sections, so the service receives them as text rather than as child elements.
		return $"<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:nfse=\"http://nfse.aimores.mg.gov.br/nfseserv/webservice/nfse.wsdl\"><soapenv:Header/><soapenv:Body><nfse:{sRequestType}><nfseCabecMsg><![CDATA[<cabecalho xmlns=\"http://www.abrasf.org.br/nfse.xsd\" versao=\"2.04\"><versaoDados>2.04</versaoDados></cabecalho>]]></nfseCabecMsg><nfseDadosMsg><![CDATA[{sDadosMsg}]]></nfseDadosMsg></nfse:{sRequestType}></soapenv:Body></soapenv:Envelope>";
	}
}
