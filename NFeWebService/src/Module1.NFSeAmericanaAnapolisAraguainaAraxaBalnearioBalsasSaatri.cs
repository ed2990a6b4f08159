/*
 * Builds, sends and post-processes NFS-e web-service messages for several municipal connection
 * types. Each method takes a pointer to its own connection struct and casts it to a shared base
 * type before calling common helpers. Most senders follow one sequence: wrap the payload
 * (BuildSoapEnvelope, ken, kfl or kev), post it through npo with a SOAP action, then pass the raw
 * reply to a per-connection post-processor; others call generated SOAP proxy classes directly.
 * Attribute helpers decorate header and lote elements, viewing-URL builders read fields from a
 * returned NFS-e document, and the SIAPPA200 methods keep a control XML file that records each
 * processing step of a lote.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;

internal partial class Module1
{
	/// <summary>
	/// Reads six fields from a flat reply rooted at retorno, using absolute XPath paths. Each
	/// SelectSingleNode result, which is null when the element is absent, is passed through mle
	/// together with the connection before it is stored in the matching ref parameter. The cast to
	/// CConexaoNFSeBase* is needed because mle takes the base type.
	/// </summary>
	internal static unsafe void ExtractNfseFields(CConexaoSaoFransciscoDoSul* conexao,
		ref XmlNode nodeNumeroNFSe, ref XmlNode nodeSerieNFSe,
		ref XmlNode nodeDataNFSe, ref XmlNode nodeHoraNFSe, ref XmlNode nodeLinkNFSe,
		ref XmlNode nodeCodigoVerificador, XmlDocument docResposta)
	{
		nodeNumeroNFSe = mle((CConexaoNFSeBase*)conexao, docResposta.SelectSingleNode("/retorno/numero_nfse"));
		nodeSerieNFSe = mle((CConexaoNFSeBase*)conexao, docResposta.SelectSingleNode("/retorno/serie_nfse"));
		nodeDataNFSe = mle((CConexaoNFSeBase*)conexao, docResposta.SelectSingleNode("/retorno/data_nfse"));
		nodeHoraNFSe = mle((CConexaoNFSeBase*)conexao, docResposta.SelectSingleNode("/retorno/hora_nfse"));
		nodeLinkNFSe = mle((CConexaoNFSeBase*)conexao, docResposta.SelectSingleNode("/retorno/link_nfse"));
		nodeCodigoVerificador = mle((CConexaoNFSeBase*)conexao, docResposta.SelectSingleNode("/retorno/cod_verificador_autenticidade"));
	}
	/// <summary>
	/// Synchronous lote submission. Request type 0 makes BuildSoapEnvelope wrap the payload in a
	/// RecepcionarLoteRpsSincronoRequest element. npo posts it with the matching SOAP action, and
	/// the value returned by kbk for the raw reply is the result. Any exception is passed on to the
	/// caller.
	/// </summary>
	internal static unsafe string SendRecepcionarLoteSincrono(CConexaoSaoJoaoDelRei* conexao, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		string result;
		try
		{
			sDadosMsg = BuildSoapEnvelope(conexao, sDadosMsg, 0);
			text = string.Empty;
			text = npo(sURL, "http://nfse.abrasf.org.br/RecepcionarLoteRpsSincrono", sDadosMsg, (CConexaoNFSeBase*)conexao, true, false, false, false);
			text = kbk(conexao, text);
			result = text;
		}
		catch (Exception ex2)
		{
			ex = ex2;
			throw ex;
		}
		return result;
	}
	/// <summary>
	/// Same sequence as SendRecepcionarLoteSincrono. Request type 3 selects the
	/// ConsultarNfsePorRpsRequest element, and the SOAP action names the same operation.
	/// </summary>
	internal static unsafe string SendConsultarNfsePorRps(CConexaoSaoJoaoDelRei* conexao, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		string result;
		try
		{
			sDadosMsg = BuildSoapEnvelope(conexao, sDadosMsg, 3);
			text = string.Empty;
			text = npo(sURL, "http://nfse.abrasf.org.br/ConsultarNfsePorRps", sDadosMsg, (CConexaoNFSeBase*)conexao, true, false, false, false);
			text = kbk(conexao, text);
			result = text;
		}
		catch (Exception ex2)
		{
			ex = ex2;
			throw ex;
		}
		return result;
	}
	/// <summary>
	/// Same sequence as SendRecepcionarLoteSincrono. Request type 5 selects the CancelarNfseRequest
	/// element for cancellation.
	/// </summary>
	internal static unsafe string SendCancelarNfse(CConexaoSaoJoaoDelRei* conexao, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		string result;
		try
		{
			sDadosMsg = BuildSoapEnvelope(conexao, sDadosMsg, 5);
			text = string.Empty;
			text = npo(sURL, "http://nfse.abrasf.org.br/CancelarNfse", sDadosMsg, (CConexaoNFSeBase*)conexao, true, false, false, false);
			text = kbk(conexao, text);
			result = text;
		}
		catch (Exception ex2)
		{
			ex = ex2;
			throw ex;
		}
		return result;
	}
	/// <summary>
	/// Builds a QR-code query string from three fields of the returned NFS-e. Numero is looked up
	/// with InfNfse as the fifth argument of mle, while Cnpj and CodigoVerificacao are looked up
	/// without it. For example, Numero 15, Cnpj 11222333000144 and code AB9 fill the placeholders
	/// as N=15, C=11222333000144, T=N, K=AB9.
	/// </summary>
	internal static unsafe string BuildQrCodeUrl(CConexaoSaoJoaoDelRei* conexao, XmlDocument docResposta)
	{
		XmlNode node = mle((CConexaoNFSeBase*)conexao, "Numero", docResposta, 0, "InfNfse", true);
		XmlNode node2 = mle((CConexaoNFSeBase*)conexao, "Cnpj", docResposta, 0, "", true);
		string text2 = mle((CConexaoNFSeBase*)conexao, "CodigoVerificacao", docResposta, 0, "", true).InnerText;
		string text3 = node2.InnerText;
		string innerText = node.InnerText;
		return string.Format("http://saojoaodelrei.nfiss.com.br/?Meio=qr&N={0}&C={1}&T=N&K={2}", innerText, text3, text2);
	}
	/// <summary>
	/// Wraps sDadosMsg in a SOAP 1.1 envelope. The header text comes from luq, and iTipoRequest
	/// picks the operation element: 0 is the synchronous lote, 3 is the query by RPS, and 5 is
	/// cancellation.
	/// </summary>
	internal static unsafe string BuildSoapEnvelope(CConexaoSaoJoaoDelRei* conexao, string sDadosMsg, ushort iTipoRequest)
	{
		string empty = string.Empty;
		string text = luq((CConexaoAbrasf200*)conexao);
		// The XML declaration is stripped because the header is embedded in the middle of the
		// envelope, and a declaration is only valid at the start of a document.
		text = text.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");
		ushort num = iTipoRequest;
		if (num != 0)
		{
			if (num != 3)
			{
				if (num == 5)
				{
					empty = "CancelarNfseRequest";
				}
			}
			else
			{
				empty = "ConsultarNfsePorRpsRequest";
			}
		}
		else
		{
			empty = "RecepcionarLoteRpsSincronoRequest";
		}
		// Header and data are both placed in CDATA sections, so their markup travels as text
		// inside nfseCabecMsg and nfseDadosMsg. Placeholder {2} is used for both the opening and
		// the closing operation tag.
		return string.Format("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:nfse=\"http://nfse.abrasf.org.br\"><soapenv:Header/><soapenv:Body><nfse:{2}><nfseCabecMsg><![CDATA[{0}]]></nfseCabecMsg><nfseDadosMsg><![CDATA[{1}]]></nfseDadosMsg></nfse:{2}></soapenv:Body></soapenv:Envelope>", text, sDadosMsg, empty);
	}
	/// <summary>
	/// Does nothing for a null element. Otherwise it declares the xsi and xsd prefixes and the
	/// default namespace, and sets versao to the value jhp returns for this connection.
	/// </summary>
	internal static unsafe void AddSoapHeaderAttributes(CConexaoSaoJoaoDelRei* conexao, XmlElement eCabec)
	{
		if (eCabec != null)
		{
			eCabec.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
			eCabec.SetAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
			eCabec.SetAttribute("xmlns", "http://www.abrasf.org.br/nfse.xsd");
			string value = jhp((CConexaoNFSeBase*)conexao);
			eCabec.SetAttribute("versao", value);
		}
	}
	/// <summary>
	/// Does nothing for a null element. The Id is built from the lote number (sNumLote "42" gives
	/// Id="Lote_42"), and versao again comes from jhp.
	/// </summary>
	internal static unsafe void AddLoteAttributes(CConexaoSaoJoaoDelRei* conexao, XmlElement eLote, string sNumLote)
	{
		if (eLote != null)
		{
			string value = string.Format("Lote_{0}", sNumLote);
			eLote.SetAttribute("Id", value);
			string value2 = jhp((CConexaoNFSeBase*)conexao);
			eLote.SetAttribute("versao", value2);
		}
	}
	/// <summary>
	/// Returns a constant element name; the connection argument is not read.
	/// </summary>
	internal static unsafe string GetDataHoraFieldName(CConexaoSaoJoaoDelRei* conexao)
	{
		return "DataHora";
	}
	/// <summary>
	/// Moves an RPS file into a new control file. The control path replaces every "RPS" in the full
	/// path with "CONTROL", so a file named RPS_10.xml becomes CONTROL_10.xml; a directory name
	/// containing RPS is changed as well. Returns 0 on every path shown.
	/// </summary>
	internal static unsafe int BuildControlFile(CConexaoSIAPPA200* conexao, string sArquivo)
	{
		string path = sArquivo.Replace("RPS", "CONTROL");
		// If a control file already exists, the source RPS file is only deleted and the existing
		// control file is kept untouched.
		if (File.Exists(path))
		{
			File.Delete(sArquivo);
			return 0;
		}
		// The source is parsed before the control file is created, so a malformed source throws
		// before any file is written.
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.Load(sArquivo);
		XmlTextWriter xmlTextWriter = new XmlTextWriter(path, Encoding.UTF8);
		xmlTextWriter.Formatting = Formatting.Indented;
		// Writes the skeleton: five empty status flags, followed by Lote containing an empty Rps
		// element that will receive the RPS document.
		xmlTextWriter.WriteStartElement("LoteInfo");
		xmlTextWriter.WriteStartElement("ConseguiuEnviarLote");
		xmlTextWriter.WriteEndElement();
		xmlTextWriter.WriteStartElement("ConseguiuConsultarNFSe");
		xmlTextWriter.WriteEndElement();
		xmlTextWriter.WriteStartElement("GravouStatusFT");
		xmlTextWriter.WriteEndElement();
		xmlTextWriter.WriteStartElement("GravouProtocolo");
		xmlTextWriter.WriteEndElement();
		xmlTextWriter.WriteStartElement("TentouEnviarEmail");
		xmlTextWriter.WriteEndElement();
		xmlTextWriter.WriteStartElement("Lote");
		xmlTextWriter.WriteStartElement("Rps");
		xmlTextWriter.WriteEndElement();
		xmlTextWriter.WriteEndElement();
		xmlTextWriter.WriteEndElement();
		xmlTextWriter.Flush();
		xmlTextWriter.Close();
		XmlDocument xmlDocument2 = new XmlDocument();
		xmlDocument2.Load(path);
		XmlNode node = mlf((CConexaoNFSeBase*)conexao, "Rps", xmlDocument2, 0, "");
		if (node != null)
		{
			// ImportNode with deep = true copies the whole RPS tree into the control document,
			// because nodes cannot be appended across documents.
			node.AppendChild(xmlDocument2.ImportNode(xmlDocument.DocumentElement, true));
		}
		xmlDocument2.Save(path);
		// The source is deleted only after the control file has been saved, so a failure before
		// this point leaves the RPS file in place.
		File.Delete(sArquivo);
		return 0;
	}
	/// <summary>
	/// Loads the control file and returns the request element's outer XML as the message to send.
	/// If mlf finds an Extensions node, it is detached from its parent first, so it does not appear
	/// in the returned XML.
	/// </summary>
	internal static unsafe string ReadTokenXml(CConexaoSIAPPA200* conexao, string sArquivoControle)
	{
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.Load(sArquivoControle);
		XmlNode node = mlf((CConexaoNFSeBase*)conexao, "Extensions", xmlDocument, 0, "");
		if (node != null)
		{
			node.ParentNode.RemoveChild(node);
		}
		return mle((CConexaoNFSeBase*)conexao, "iss:Sdt_ws_001_in_gera_nfse_token", xmlDocument, 0, "", true).OuterXml;
	}
	/// <summary>
	/// Sends the token request held in the control file through mks and records the outcome in
	/// docControle under the Lote element. Only an empty or null reply throws; every other path
	/// returns 0.
	/// </summary>
	internal static unsafe int ProcessRetornoControle(CConexaoSIAPPA200* conexao, string sArquivoControle, XmlDocument docControle)
	{
		string sDadosEnvio = ReadTokenXml(conexao, sArquivoControle);
		string text = mks((CConexaoNFSeBase*)conexao, sDadosEnvio);
		if (string.IsNullOrEmpty(text))
		{
			throw new CNFSAUTOException("O Web Service não retornou uma resposta plausível.", -2147467259);
		}
		// The send flag is set to "1" as soon as any non-empty reply arrives, before the reply is
		// parsed. A malformed reply therefore still leaves the flag set in docControle.
		mle((CConexaoNFSeBase*)conexao, "ConseguiuEnviarLote", docControle, 0, "", true).InnerText = "1";
		XmlDocument xmlDocument = new XmlDocument();
		// A null resolver stops the parser from fetching external resources referenced by the
		// reply.
		xmlDocument.XmlResolver = null;
		xmlDocument.LoadXml(text);
		XmlNode node = mle((CConexaoNFSeBase*)conexao, "Lote", docControle, 0, "", true);
		// All three containers are created up front, but each path appends only one of them to
		// Lote.
		XmlElement xmlElement = docControle.CreateElement("DadosLote");
		XmlElement xmlElement2 = docControle.CreateElement("DadosNFSe");
		XmlElement xmlElement3 = docControle.CreateElement("ListaErrosEnvioLote");
		XmlNode xmlNode = mlf((CConexaoNFSeBase*)conexao, "Sdt_ws_001_out_gera_nfse_token", xmlDocument, 0, "");
		XmlNode xmlNode2 = mlf((CConexaoNFSeBase*)conexao, "ws_001_out_msg_retorno", xmlDocument, 0, "");
		XmlNode xmlNode3 = mlf((CConexaoNFSeBase*)conexao, "ws_001_out_status_retorno", xmlDocument, 0, "");
		XmlNode xmlNode4 = mlf((CConexaoNFSeBase*)conexao, "ws_001_out_codigo_retorno", xmlDocument, 0, "");
		// Success path: the output token element must exist and the return code must be exactly
		// "0". A status of exactly "S" stores the full NFS-e data (validation code, date-time,
		// status, number and issue URL) under DadosNFSe. Any other status stores only the
		// date-time and status under DadosLote.
		if (xmlNode != null)
		{
			string text2 = "0";
			if (xmlNode4.InnerText == text2)
			{
				XmlNode node2 = mle((CConexaoNFSeBase*)conexao, "ws_001_out_nfse_data_hora", xmlDocument, 0, "", true);
				XmlNode node3 = mle((CConexaoNFSeBase*)conexao, "ws_001_out_nfse_numero", xmlDocument, 0, "", true);
				string text3 = "S";
				if (xmlNode3.InnerText == text3)
				{
					XmlNode node4 = mle((CConexaoNFSeBase*)conexao, "ws_001_out_nfse_cod_validacao", xmlDocument, 0, "", true);
					XmlNode node5 = mle((CConexaoNFSeBase*)conexao, "ws_001_out_nfse_url_emissao", xmlDocument, 0, "", true);
					// Imported in this order, so the control file lists the validation code before
					// the date-time, status, number and URL.
					xmlElement2.AppendChild(docControle.ImportNode(node4, true));
					xmlElement2.AppendChild(docControle.ImportNode(node2, true));
					xmlElement2.AppendChild(docControle.ImportNode(xmlNode3, true));
					xmlElement2.AppendChild(docControle.ImportNode(node3, true));
					xmlElement2.AppendChild(docControle.ImportNode(node5, true));
					node.AppendChild(xmlElement2);
				}
				else
				{
					xmlElement.AppendChild(docControle.ImportNode(node2, true));
					xmlElement.AppendChild(docControle.ImportNode(xmlNode3, true));
					node.AppendChild(xmlElement);
				}
				return 0;
			}
		}
		// Every other reply is recorded as an error list. The message node is added only when the
		// reply has one, and the list element is appended to Lote even when it is empty.
		if (xmlNode2 != null)
		{
			xmlElement3.AppendChild(docControle.ImportNode(xmlNode2, true));
		}
		node.AppendChild(xmlElement3);
		return 0;
	}
	/// <summary>
	/// Returns a constant element name; the connection argument is not read.
	/// </summary>
	internal static unsafe string GetDataHoraCancelamentoFieldName(CConexaoAmericana* conexao)
	{
		return "DataHoraCancelamento";
	}
	/// <summary>
	/// Requires a non-null eCabec, because this method does no null check. The default namespace
	/// comes from jip instead of a fixed string, and a dsig prefix is declared for signatures.
	/// </summary>
	internal static unsafe void AddAmericanaHeaderAttributes(CConexaoAmericana* conexao, XmlElement eCabec)
	{
		eCabec.SetAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
		string value = jip((CConexaoNFSeBase*)conexao);
		eCabec.SetAttribute("xmlns", value);
		eCabec.SetAttribute("xmlns:dsig", "http://www.w3.org/2000/09/xmldsig#");
	}
	/// <summary>
	/// Sets only the Id (for example Lote_7), with no versao attribute.
	/// </summary>
	internal static unsafe void AddAmericanaLoteAttributes(CConexaoAmericana* conexao, XmlElement eLote, string sNumLote)
	{
		if (eLote != null)
		{
			string value = string.Format("Lote_{0}", sNumLote);
			eLote.SetAttribute("Id", value);
		}
	}
	/// <summary>
	/// Builds the public viewing URL from the provider's municipal registration, the NFS-e number
	/// and the verification code. Hyphens are removed from the code only, so AB-12-CD becomes
	/// AB12CD.
	/// </summary>
	internal static unsafe string BuildAmericanaQrCodeUrl(CConexaoAmericana* conexao, XmlDocument docXML)
	{
		string text = mle((CConexaoNFSeBase*)conexao, "InscricaoMunicipal", docXML, 0, "IdentificacaoPrestador", true).InnerText;
		string innerText = mle((CConexaoNFSeBase*)conexao, "Numero", docXML, 0, "InfNfse", true).InnerText;
		string text2 = mle((CConexaoNFSeBase*)conexao, "CodigoVerificacao", docXML, 0, "InfNfse", true).InnerText;
		string newValue = "";
		string oldValue = "-";
		string text3 = text2.Replace(oldValue, newValue);
		return string.Format("https://nfse.americana.sp.gov.br/nfse.aspx?ccm={0}&nf={1}&cod={2}", text, innerText, text3);
	}
	/// <summary>
	/// Does nothing for a null element. Otherwise it sets the default namespace returned by jip.
	/// </summary>
	internal static unsafe void AddAmericanaEnvioLoteAttributes(CConexaoAmericana* conexao, XmlElement envioLote)
	{
		if (envioLote != null)
		{
			string value = jip((CConexaoNFSeBase*)conexao);
			envioLote.SetAttribute("xmlns", value);
		}
	}
	/// <summary>
	/// Queries a lote through the generated proxy after mlc has applied the connection settings and
	/// URL. When jlh returns true, no call is made and an empty string is returned.
	/// </summary>
	internal static unsafe string SendAmericanaConsultarLote(CConexaoAmericana* conexao, string sURL, string sDadosMsg)
	{
		try
		{
			if (!jlh((CConexaoNFSeBase*)conexao))
			{
				NfseWcfProxies.Americana_Pro.Nfse nfse = new NfseWcfProxies.Americana_Pro.Nfse();
				mlc((CConexaoNFSeBase*)conexao, nfse, sURL);
				return nfse.ConsultarLoteRps(sDadosMsg);
			}
		}
		catch (Exception ex)
		{
			// A fault whose message contains the not-yet-processed text is turned into an empty
			// result instead of an exception. Any other exception is rethrown with throw;, which
			// keeps its stack trace.
			bool flag = ex.Message.ToString().Contains("Lote de RPS ainda não processado:");
			if (flag)
			{
				string result = "";
				return result;
			}
			throw;
		}
		return "";
	}
	/// <summary>
	/// Returns the production proxy typed as its base class; the connection argument is not read.
	/// The Call methods below cast it back, so any other SoapHttpClientProtocol passed to them
	/// throws InvalidCastException.
	/// </summary>
	internal static unsafe SoapHttpClientProtocol CreateAnapolisService(CConexaoAnapolis* conexao)
	{
		return new NfseWcfProxies.Anapolis_Pro.Servicos();
	}
	/// <summary>
	/// Each of these Call methods forwards the message to one proxy operation and returns the reply
	/// string unchanged.
	/// </summary>
	internal static unsafe string CallAnapolisRecepcionarLote(CConexaoAnapolis* conexao, SoapHttpClientProtocol Service, string sMensagemEnvio)
	{
		return ((NfseWcfProxies.Anapolis_Pro.Servicos)Service).RecepcionarLoteRps(sMensagemEnvio);
	}
	internal static unsafe string CallAnapolisConsultarLote(CConexaoAnapolis* conexao, SoapHttpClientProtocol Service, string sMensagemEnvio)
	{
		return ((NfseWcfProxies.Anapolis_Pro.Servicos)Service).ConsultarLoteRps(sMensagemEnvio);
	}
	internal static unsafe string CallAnapolisConsultarNfsePorRps(CConexaoAnapolis* conexao, SoapHttpClientProtocol Service, string sMensagemEnvio)
	{
		return ((NfseWcfProxies.Anapolis_Pro.Servicos)Service).ConsultaNFSePorRPS(sMensagemEnvio);
	}
	internal static unsafe string CallAnapolisCancelarNfse(CConexaoAnapolis* conexao, SoapHttpClientProtocol Service, string sMensagemEnvio)
	{
		return ((NfseWcfProxies.Anapolis_Pro.Servicos)Service).CancelarNfse(sMensagemEnvio);
	}
	internal static unsafe string CallAnapolisConsultarUrlVisualizacao(CConexaoAnapolis* conexao, SoapHttpClientProtocol Service, string sMensagemEnvio)
	{
		return ((NfseWcfProxies.Anapolis_Pro.Servicos)Service).ConsultarUrlVisualizacaoNfse(sMensagemEnvio);
	}
	/// <summary>
	/// Returns a constant element name; the connection argument is not read.
	/// </summary>
	internal static unsafe string GetAraguainaDataHoraFieldName(CConexaoAraguaina* conexao)
	{
		return "DataHora";
	}
	/// <summary>
	/// Does nothing for a null element. Otherwise it sets the default namespace from jip and versao
	/// from jhp.
	/// </summary>
	internal static unsafe void AddAraguainaHeaderAttributes(CConexaoAraguaina* conexao, XmlElement eCabec)
	{
		if (eCabec != null)
		{
			string value = jip((CConexaoNFSeBase*)conexao);
			eCabec.SetAttribute("xmlns", value);
			string value2 = jhp((CConexaoNFSeBase*)conexao);
			eCabec.SetAttribute("versao", value2);
		}
	}
	/// <summary>
	/// Builds the viewing URL as three path segments: provider CpfCnpj, verification code, then
	/// NFS-e number. Here the hyphens are removed from the number, not the code, so 12-34 becomes
	/// 1234.
	/// </summary>
	internal static unsafe string BuildAraguainaVisualizacaoUrl(CConexaoAraguaina* conexao, XmlDocument docXML)
	{
		string text = mle((CConexaoNFSeBase*)conexao, "CpfCnpj", docXML, 0, "Prestador", true).InnerText;
		string innerText2 = mle((CConexaoNFSeBase*)conexao, "CodigoVerificacao", docXML, 0, "InfNfse", true).InnerText;
		string innerText = mle((CConexaoNFSeBase*)conexao, "Numero", docXML, 0, "InfNfse", true).InnerText;
		string newValue = "";
		string oldValue = "-";
		string text2 = innerText.Replace(oldValue, newValue);
		return string.Format("https://araguainato.webiss.com.br/externo/nfse/visualizar/{0}/{1}/{2}", text, innerText2, text2);
	}
	/// <summary>
	/// Does nothing for a null element. Otherwise it sets the Id, such as Lote_42, and versao from
	/// jhp.
	/// </summary>
	internal static unsafe void AddAraguainaLoteAttributes(CConexaoAraguaina* conexao, XmlElement eLote, string sNumLote)
	{
		if (eLote != null)
		{
			string value = string.Format("Lote_{0}", sNumLote);
			eLote.SetAttribute("Id", value);
			string value2 = jhp((CConexaoNFSeBase*)conexao);
			eLote.SetAttribute("versao", value2);
		}
	}
	/// <summary>
	/// Does nothing for a null element. Otherwise it declares the xsi and xsd prefixes and sets the
	/// default namespace from jip.
	/// </summary>
	internal static unsafe void AddAraguainaEnvioLoteAttributes(CConexaoAraguaina* conexao, XmlElement envioLote)
	{
		if (envioLote != null)
		{
			envioLote.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
			envioLote.SetAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
			string value = jip((CConexaoNFSeBase*)conexao);
			envioLote.SetAttribute("xmlns", value);
		}
	}
	/// <summary>
	/// Returns the message unchanged; the connection argument is not read.
	/// </summary>
	internal static unsafe string PassThroughMessage(CConexaoAraguaina* conexao, string sDadosMsg)
	{
		return sDadosMsg;
	}
	/// <summary>
	/// The header from luq and the data are passed to ConsultarLoteRps as separate arguments. jlh
	/// chooses between the two proxy classes, and both are configured by mlc with sURL. The
	/// not-yet-processed fault is handled as in SendAmericanaConsultarLote.
	/// </summary>
	internal static unsafe string SendAraguainaConsultarLote(CConexaoAraguaina* conexao, string sURL, string sDadosMsg)
	{
		try
		{
			string cabecalho = luq((CConexaoAbrasf200*)conexao);
			if (jlh((CConexaoNFSeBase*)conexao))
			{
				NfseWcfProxies.Araguaina_Hom.NfseWSService nfseWSService = new NfseWcfProxies.Araguaina_Hom.NfseWSService();
				mlc((CConexaoNFSeBase*)conexao, nfseWSService, sURL);
				return nfseWSService.ConsultarLoteRps(cabecalho, sDadosMsg);
			}
			NfseWcfProxies.Araguaina_Pro.NfseWSService nfseWSService2 = new NfseWcfProxies.Araguaina_Pro.NfseWSService();
			mlc((CConexaoNFSeBase*)conexao, nfseWSService2, sURL);
			return nfseWSService2.ConsultarLoteRps(cabecalho, sDadosMsg);
		}
		catch (Exception ex)
		{
			bool flag = ex.Message.ToString().Contains("Lote de RPS ainda não processado:");
			if (flag)
			{
				string result = "";
				return result;
			}
			throw;
		}
	}
	/// <summary>
	/// Sends the lote through the proxy and passes the reply through krl, which takes the
	/// connection cast to CConexaoEsiatBase*.
	/// </summary>
	internal static unsafe string SendAraxaRecepcionarLote(CConexaoAraxa* conexao, string sURL, string sDadosMsg)
	{
		string result = null;
		try
		{
			NfseWcfProxies.Esiat_Hom_Pro1.eSiat esiat_Hom_Pro = new NfseWcfProxies.Esiat_Hom_Pro1.eSiat();
			mlc((CConexaoNFSeBase*)conexao, esiat_Hom_Pro, sURL);
			result = krl((CConexaoEsiatBase*)conexao, esiat_Hom_Pro.RecepcionarLoteRps(sDadosMsg));
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}
	/// <summary>
	/// Same proxy as SendAraxaRecepcionarLote, but the cancelled-notes reply is returned directly,
	/// without krl.
	/// </summary>
	internal static unsafe string SendAraxaRecepcionarLoteCanceladas(CConexaoAraxa* conexao, string sURL, string sDadosMsg)
	{
		string result = null;
		try
		{
			NfseWcfProxies.Esiat_Hom_Pro1.eSiat esiat_Hom_Pro = new NfseWcfProxies.Esiat_Hom_Pro1.eSiat();
			mlc((CConexaoNFSeBase*)conexao, esiat_Hom_Pro, sURL);
			result = esiat_Hom_Pro.RecepcionarLoteNotasCanceladas(sDadosMsg);
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}
	/// <summary>
	/// Wraps the payload with ken using code 0 and posts it through npo with this service's SOAP
	/// action. The value returned by keo for the raw reply is the result. The other Balneario
	/// senders differ only in the code (3, 4, 2 or 5) and the action.
	/// </summary>
	internal static unsafe string SendBalnearioRecepcionarLote(CConexaoBalnearioCamboriu* conexao, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		string result;
		try
		{
			sDadosMsg = ken(conexao, sDadosMsg, 0);
			text = string.Empty;
			text = npo(sURL, "http://service.nfse.integracao.ws.publica/Services/RecepcionarLoteRpsRequest", sDadosMsg, (CConexaoNFSeBase*)conexao, true, false, false, false);
			text = keo(conexao, text);
			result = text;
		}
		catch (Exception ex2)
		{
			ex = ex2;
			throw ex;
		}
		return result;
	}
	internal static unsafe string SendBalnearioConsultarNfsePorRps(CConexaoBalnearioCamboriu* conexao, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		string result;
		try
		{
			sDadosMsg = ken(conexao, sDadosMsg, 3);
			text = string.Empty;
			text = npo(sURL, "http://service.nfse.integracao.ws.publica/Services/ConsultarNfsePorRpsRequest", sDadosMsg, (CConexaoNFSeBase*)conexao, true, false, false, false);
			text = keo(conexao, text);
			result = text;
		}
		catch (Exception ex2)
		{
			ex = ex2;
			throw ex;
		}
		return result;
	}
	internal static unsafe string SendBalnearioConsultarSituacaoLote(CConexaoBalnearioCamboriu* conexao, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		string result;
		try
		{
			sDadosMsg = ken(conexao, sDadosMsg, 4);
			text = string.Empty;
			text = npo(sURL, "http://service.nfse.integracao.ws.publica/Services/ConsultarSituacaoLoteRpsRequest", sDadosMsg, (CConexaoNFSeBase*)conexao, true, false, false, false);
			text = keo(conexao, text);
			result = text;
		}
		catch (Exception ex2)
		{
			ex = ex2;
			throw ex;
		}
		return result;
	}
	/// <summary>
	/// Checks the lote status before fetching the lote. Every occurrence of the request element
	/// name is rewritten to the status-query name, and the status query is sent through mkz;
	/// sDadosMsg itself stays unchanged for the second step.
	/// </summary>
	internal static unsafe string SendBalnearioConsultarLote(CConexaoBalnearioCamboriu* conexao, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		string text2 = sDadosMsg.Replace("ConsultarLoteRpsEnvio", "ConsultarSituacaoLoteRpsEnvio");
		text = mkz((CConexaoNFSeBase*)conexao, text2);
		// Unless the reply contains the exact text of status 3 or status 4, the status reply is
		// returned with its root renamed. The caller then receives it under the lote-query
		// response name. Only status 3 or 4 continues to the full ConsultarLoteRps call below.
		if (!text.Contains("<Situacao>4</Situacao>") && !text.Contains("<Situacao>3</Situacao>"))
		{
			return text.Replace("ConsultarSituacaoLoteRpsResposta", "ConsultarLoteRpsResposta");
		}
		string result;
		try
		{
			sDadosMsg = ken(conexao, sDadosMsg, 2);
			text = string.Empty;
			text = npo(sURL, "http://service.nfse.integracao.ws.publica/Services/ConsultarLoteRpsRequest", sDadosMsg, (CConexaoNFSeBase*)conexao, true, false, false, false);
			text = keo(conexao, text);
			result = text;
		}
		catch (Exception ex2)
		{
			ex = ex2;
			throw ex;
		}
		return result;
	}
	internal static unsafe string SendBalnearioCancelarNfse(CConexaoBalnearioCamboriu* conexao, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		string result;
		try
		{
			sDadosMsg = ken(conexao, sDadosMsg, 5);
			text = string.Empty;
			text = npo(sURL, "http://service.nfse.integracao.ws.publica/Services/CancelarNfseRequest", sDadosMsg, (CConexaoNFSeBase*)conexao, true, false, false, false);
			text = keo(conexao, text);
			result = text;
		}
		catch (Exception ex2)
		{
			ex = ex2;
			throw ex;
		}
		return result;
	}
	/// <summary>
	/// Returns the text of the LinkVisualizacaoNfse node that mle returns.
	/// </summary>
	internal static unsafe string GetBalnearioLinkVisualizacao(CConexaoBalnearioCamboriu* conexao, XmlDocument doc)
	{
		return mle((CConexaoNFSeBase*)conexao, "LinkVisualizacaoNfse", doc, 0, "", true).InnerText;
	}
	internal static unsafe string GetBalnearioDataHoraCancelamentoFieldName(CConexaoBalnearioCamboriu* conexao)
	{
		return "DataHoraCancelamento";
	}
	/// <summary>
	/// Does nothing for a null element. Otherwise it writes the lote identifier to a lowercase id
	/// attribute, unlike the Id written by AddLoteAttributes, AddAraguainaLoteAttributes and
	/// AddSaatriLoteAttributes, and sets versao from jhp.
	/// </summary>
	internal static unsafe void AddBalnearioLoteAttributes(CConexaoBalnearioCamboriu* conexao, XmlElement eLote, string sNumLote)
	{
		if (eLote != null)
		{
			string value = string.Format("Lote_{0}", sNumLote);
			eLote.SetAttribute("id", value);
			string value2 = jhp((CConexaoNFSeBase*)conexao);
			eLote.SetAttribute("versao", value2);
		}
	}
	/// <summary>
	/// Adds a default namespace declaration to the nfseLote start tag; the Replace matches only the
	/// bare tag without attributes. The payload is then wrapped by kev and posted with an empty
	/// SOAP action and false as the fifth npo argument.
	/// </summary>
	internal static unsafe string SendBalsasRecepcionarLote(CConexaoBalsas* conexao, string sURL, string sDadosMsg)
	{
		sDadosMsg = sDadosMsg.Replace("<nfseLote>", "<nfseLote xmlns=\"http://www.ctaconsult.com/nfse\">");
		string sDadosEnvio2 = kev(conexao, sDadosMsg);
		string sURL2 = "";
		string sDadosEnvio = npo(sURL, sURL2, sDadosEnvio2, (CConexaoNFSeBase*)conexao, false, false, false, false);
		return ParseBalsasReturn(conexao, sDadosEnvio);
	}
	/// <summary>
	/// Same steps as SendBalsasRecepcionarLote, applied to the cancelamentoNfseLote start tag.
	/// </summary>
	internal static unsafe string SendBalsasCancelarLote(CConexaoBalsas* conexao, string sURL, string sDadosMsg)
	{
		sDadosMsg = sDadosMsg.Replace("<cancelamentoNfseLote>", "<cancelamentoNfseLote xmlns=\"http://www.ctaconsult.com/nfse\">");
		string sDadosEnvio2 = kev(conexao, sDadosMsg);
		string sURL2 = "";
		string sDadosEnvio = npo(sURL, sURL2, sDadosEnvio2, (CConexaoNFSeBase*)conexao, false, false, false, false);
		return ParseBalsasReturn(conexao, sDadosEnvio);
	}
	/// <summary>
	/// Extracts the document carried as escaped text in the return element. InnerXml re-escapes
	/// that text, and HtmlDecode turns it back into markup, so &amp;lt;nfse&amp;gt; becomes
	/// &lt;nfse&gt;.
	/// </summary>
	internal static unsafe string ParseBalsasReturn(CConexaoBalsas* conexao, string sDadosEnvio)
	{
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.XmlResolver = null;
		xmlDocument.LoadXml(sDadosEnvio);
		return WebUtility.HtmlDecode(mle((CConexaoNFSeBase*)conexao, "return", xmlDocument, 0, "", true).InnerXml);
	}
	/// <summary>
	/// kfl and kfm receive the same request code (0 here). The reply is then passed to
	/// AppendSaatriConsultaUrl; the cancellation and substitution senders skip that step.
	/// </summary>
	internal static unsafe string SendSaatriRecepcionarLote(CConexaoSaatri* conexao, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		string result;
		try
		{
			sDadosMsg = kfl(conexao, sDadosMsg, 0);
			text = string.Empty;
			text = npo(sURL, "http://nfse.abrasf.org.br/Infse/RecepcionarLoteRps", sDadosMsg, (CConexaoNFSeBase*)conexao, true, false, false, false);
			text = kfm(conexao, text, 0);
			text = AppendSaatriConsultaUrl(conexao, text);
			result = text;
		}
		catch (Exception ex2)
		{
			ex = ex2;
			throw ex;
		}
		return result;
	}
	internal static unsafe string SendSaatriConsultarLote(CConexaoSaatri* conexao, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		string result;
		try
		{
			sDadosMsg = kfl(conexao, sDadosMsg, 2);
			text = string.Empty;
			text = npo(sURL, "http://nfse.abrasf.org.br/Infse/ConsultarLoteRps", sDadosMsg, (CConexaoNFSeBase*)conexao, true, false, false, false);
			text = kfm(conexao, text, 2);
			text = AppendSaatriConsultaUrl(conexao, text);
			result = text;
		}
		catch (Exception ex2)
		{
			ex = ex2;
			throw ex;
		}
		return result;
	}
	internal static unsafe string SendSaatriConsultarNfsePorRps(CConexaoSaatri* conexao, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		string result;
		try
		{
			sDadosMsg = kfl(conexao, sDadosMsg, 3);
			text = string.Empty;
			text = npo(sURL, "http://nfse.abrasf.org.br/Infse/ConsultarNfsePorRps", sDadosMsg, (CConexaoNFSeBase*)conexao, true, false, false, false);
			text = kfm(conexao, text, 3);
			text = AppendSaatriConsultaUrl(conexao, text);
			result = text;
		}
		catch (Exception ex2)
		{
			ex = ex2;
			throw ex;
		}
		return result;
	}
	internal static unsafe string SendSaatriCancelarNfse(CConexaoSaatri* conexao, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		string result;
		try
		{
			sDadosMsg = kfl(conexao, sDadosMsg, 5);
			text = string.Empty;
			text = npo(sURL, "http://nfse.abrasf.org.br/Infse/CancelarNfse", sDadosMsg, (CConexaoNFSeBase*)conexao, true, false, false, false);
			text = kfm(conexao, text, 5);
			result = text;
		}
		catch (Exception ex2)
		{
			ex = ex2;
			throw ex;
		}
		return result;
	}
	internal static unsafe string SendSaatriSubstituirNfse(CConexaoSaatri* conexao, string sURL, string sDadosMsg)
	{
		string text = null;
		Exception ex = null;
		string result;
		try
		{
			sDadosMsg = kfl(conexao, sDadosMsg, 8);
			text = string.Empty;
			text = npo(sURL, "http://nfse.abrasf.org.br/Infse/SubstituirNfse", sDadosMsg, (CConexaoNFSeBase*)conexao, true, false, false, false);
			text = kfm(conexao, text, 8);
			result = text;
		}
		catch (Exception ex2)
		{
			ex = ex2;
			throw ex;
		}
		return result;
	}
	/// <summary>
	/// Returns the text of the URLConsulta node that mle returns, the element added by
	/// AppendSaatriConsultaUrl.
	/// </summary>
	internal static unsafe string GetSaatriUrlConsulta(CConexaoSaatri* conexao, XmlDocument doc)
	{
		return mle((CConexaoNFSeBase*)conexao, "URLConsulta", doc, 0, "", true).InnerText;
	}
	/// <summary>
	/// Returns a constant element name; the connection argument is not read.
	/// </summary>
	internal static unsafe string GetSaatriDataHoraFieldName(CConexaoSaatri* conexao)
	{
		return "DataHora";
	}
	/// <summary>
	/// Does nothing for a null element. Otherwise it declares the xsi and xsd prefixes, sets a
	/// fixed default namespace, and sets versao from jhp.
	/// </summary>
	internal static unsafe void AddSaatriHeaderAttributes(CConexaoSaatri* conexao, XmlElement eCabec)
	{
		if (eCabec != null)
		{
			eCabec.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
			eCabec.SetAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
			eCabec.SetAttribute("xmlns", "http://www.abrasf.org.br/nfse.xsd");
			string value = jhp((CConexaoNFSeBase*)conexao);
			eCabec.SetAttribute("versao", value);
		}
	}
	/// <summary>
	/// Does nothing for a null element. Otherwise it sets the Id, for example Lote_3, and versao
	/// from jhp.
	/// </summary>
	internal static unsafe void AddSaatriLoteAttributes(CConexaoSaatri* conexao, XmlElement eLoteRps, string sNumLote)
	{
		if (eLoteRps != null)
		{
			string value = string.Format("Lote_{0}", sNumLote);
			eLoteRps.SetAttribute("Id", value);
			string value2 = jhp((CConexaoNFSeBase*)conexao);
			eLoteRps.SetAttribute("versao", value2);
		}
	}
	/// <summary>
	/// Appends a URLConsulta element to the Nfse node of a reply that contains CompNfse. The
	/// substring test at the start skips parsing for replies that cannot match.
	/// </summary>
	internal static unsafe string AppendSaatriConsultaUrl(CConexaoSaatri* conexao, string sDadosMsg)
	{
		if (!sDadosMsg.Contains("CompNfse"))
		{
			return sDadosMsg;
		}
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.XmlResolver = null;
		try
		{
			xmlDocument.LoadXml(sDadosMsg);
		}
		catch (Exception ex)
		{
			throw ex;
		}
		// The text test can also match a name that is not an element, so the parsed document is
		// checked before any change is made.
		if (mlf((CConexaoNFSeBase*)conexao, "CompNfse", xmlDocument, 0, "") == null)
		{
			return sDadosMsg;
		}
		XmlNode node = mle((CConexaoNFSeBase*)conexao, "Nfse", xmlDocument, 0, "", true);
		XmlNode node2 = mle((CConexaoNFSeBase*)conexao, "Numero", xmlDocument, 0, "", true);
		XmlNode node3 = mle((CConexaoNFSeBase*)conexao, "CodigoVerificacao", xmlDocument, 0, "", true);
		// The element is created without a namespace. When it is serialized inside a parent that
		// has a default namespace, the DOM writes xmlns="" on it.
		XmlElement xmlElement = xmlDocument.CreateElement("URLConsulta");
		string oldValue = "";
		string newValue = "xmlns=\"\"";
		string innerText = node3.InnerText;
		string innerText2 = node2.InnerText;
		// The base address from mkr is joined with the number and the code; base B, number 15 and
		// code X9 give B?numero=15&codigoVerificacao=X9.
		string arg = mkr((CConexaoNFSeBase*)conexao, 407, false);
		string innerText3 = string.Format("{0}?numero={1}&codigoVerificacao={2}", arg, innerText2, innerText);
		xmlElement.InnerText = innerText3;
		node.AppendChild(xmlElement);
		string outerXml = xmlDocument.OuterXml;
		// Removes every xmlns="" from the serialized document, including the one written for the
		// new element.
		return outerXml.Replace(newValue, oldValue);
	}
	/// <summary>
	/// Adds nothing to the header element.
	/// </summary>
	internal static unsafe void AddCaboHeaderAttributes(CConexaoCaboSantoAgostinho* conexao, XmlElement eCabec)
	{
	}
	/// <summary>
	/// Returns a constant element name; the connection argument is not read.
	/// </summary>
	internal static unsafe string GetCaboDataHoraCancelamentoFieldName(CConexaoCaboSantoAgostinho* conexao)
	{
		return "DataHoraCancelamento";
	}
	/// <summary>
	/// Does nothing for a null element. Otherwise it sets only a lowercase id attribute, for
	/// example Lote_5, with no versao attribute.
	/// </summary>
	internal static unsafe void AddCaboLoteAttributes(CConexaoCaboSantoAgostinho* conexao, XmlElement eLote, string sNumLote)
	{
		if (eLote != null)
		{
			string value = string.Format("Lote_{0}", sNumLote);
			eLote.SetAttribute("id", value);
		}
	}
	/// <summary>
	/// Returns the result of kfv for the message.
	/// </summary>
	internal static unsafe string ProcessCaboRetorno(CConexaoCaboSantoAgostinho* conexao, string sDadosMsg)
	{
		return kfv(conexao, sDadosMsg);
	}
}
