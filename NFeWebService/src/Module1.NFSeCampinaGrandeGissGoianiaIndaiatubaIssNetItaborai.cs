/*
 * Builds, sends and post-processes NFS-e web service messages for several municipal systems, each
 * reached through a pointer to its own connection structure. Most Send methods take the same path:
 * rewrite the XML payload or wrap it in a SOAP envelope chosen by a numeric operation code, pass
 * it with a SOAPAction to npo, then clean the response text before returning it. The operation
 * codes are reused across providers: 0 for lot reception, 2 for lot query, 3 for query by RPS, 5
 * for cancellation, 7 for URL query and 8 for substitution. Goiania also signs its payload and
 * appends a lookup URL to responses. Itaborai has a multipart file upload helper and keeps each
 * lot in a control XML file on disk.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;

internal partial class Module1
{
  /// <summary>
  /// Native release entry point that takes a block and its size; it has no managed body, so a call
  /// goes straight to unmanaged code.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe void FreeNativeBlockWithSize(void* p0, ulong p1);

  /// <summary>
  /// Single-argument release entry point, used by ReleaseNativeHandle.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe void FreeNativeBlock(void* p0);

  /// <summary>
  /// Reuses the ISSNet envelope builder with code 8, so this connection gets the same v2.04
  /// SubstituirNfse envelope; the pointer cast only reinterprets the connection. Unlike the ISSNet
  /// senders, the response is returned without the accent fix.
  /// </summary>
  internal static unsafe string SendSubstituirNfseBrasilia(
    CConexaoBrasilia* c,
    string sURL,
    string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.WrapIssNetSoapRequest((CConexaoISSNetOnline204*) c, sDadosMsg, (ushort) 8);
      return Module1.npo(sURL, "http://nfse.abrasf.org.br/SubstituirNfse", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
    }
    catch (Exception ex)
    {
      // Any failure from wrapping or sending reaches the caller; nothing is retried here.
      throw ex;
    }
  }

  /// <summary>
  /// Code 0 renames the lot element, so a regular lot message becomes the synchronous variant.
  /// </summary>
  internal static unsafe string PrepareEnviarLoteSincronoCampina(CConexaoCampinaGrandeDoSul* c, string sDadosMsg)
  {
    return Module1.PrepareCampinaGrandeXmlMessage(c, sDadosMsg, 0);
  }

  internal static unsafe string PrepareConsultarNfseRpsCampina(CConexaoCampinaGrandeDoSul* c, string sDadosMsg)
  {
    // Code 3 adds the v2.03 schema namespace to a ConsultarNfseRpsEnvio root.
    return Module1.PrepareCampinaGrandeXmlMessage(c, sDadosMsg, 3);
  }

  internal static unsafe string PrepareCancelarNfseCampina(CConexaoCampinaGrandeDoSul* c, string sDadosMsg)
  {
    // Code 5 adds the same namespace to a CancelarNfseEnvio root.
    return Module1.PrepareCampinaGrandeXmlMessage(c, sDadosMsg, 5);
  }

  /// <summary>
  /// This method and its Second, Third and Fourth variants have identical bodies: wrap, send with
  /// an empty SOAPAction, then strip the ns2 and ns3 prefixes from the reply.
  /// </summary>
  internal static unsafe string SendCampinaGrandeSoapMessage(CConexaoCampinaGrandeDoSul* c, string sURL, string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.WrapInSoapEnvelope(c, sDadosMsg);
      string sResposta = Module1.npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string str = Module1.StripNamespacePrefixes(c, sResposta);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string SendCampinaGrandeSoapMessageSecond(CConexaoCampinaGrandeDoSul* c, string sURL, string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.WrapInSoapEnvelope(c, sDadosMsg);
      string sResposta = Module1.npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string str = Module1.StripNamespacePrefixes(c, sResposta);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string SendCampinaGrandeSoapMessageThird(CConexaoCampinaGrandeDoSul* c, string sURL, string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.WrapInSoapEnvelope(c, sDadosMsg);
      string sResposta = Module1.npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string str = Module1.StripNamespacePrefixes(c, sResposta);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string SendCampinaGrandeSoapMessageFourth(CConexaoCampinaGrandeDoSul* c, string sURL, string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.WrapInSoapEnvelope(c, sDadosMsg);
      string sResposta = Module1.npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string str = Module1.StripNamespacePrefixes(c, sResposta);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  /// <summary>
  /// Returns a fixed tag name; the connection pointer is not read.
  /// </summary>
  internal static unsafe string GetCampinaGrandeDataHoraName(CConexaoCampinaGrandeDoSul* c)
  {
    return "DataHora";
  }

  internal static unsafe void SetCampinaGrandeLoteVersion(CConexaoCampinaGrandeDoSul* c, XmlElement eLote, string sNumLote)
  {
    // The version is fixed at 2.03; sNumLote is ignored and no Id attribute is set.
    eLote.SetAttribute("versao", "2.03");
  }

  internal static unsafe string PrepareCampinaGrandeXmlMessage(
    CConexaoCampinaGrandeDoSul* c,
    string sMensagemXml,
    int iEnum)
  {
    // Plain string replacement. Case 0 matches every occurrence, closing tags included, so
    // </EnviarLoteRpsEnvio> becomes </EnviarLoteRpsSincronoEnvio>. Cases 3 and 5 match only an
    // opening tag without attributes, so a root that already has attributes is left as it is. Any
    // other code returns the message unchanged.
    switch (iEnum)
    {
      case 0:
        sMensagemXml = sMensagemXml.Replace("EnviarLoteRpsEnvio", "EnviarLoteRpsSincronoEnvio");
        break;
      case 3:
        sMensagemXml = sMensagemXml.Replace("<ConsultarNfseRpsEnvio>", "<ConsultarNfseRpsEnvio xmlns=\"http://shad.elotech.com.br/schemas/iss/nfse_v2_03.xsd\">");
        break;
      default:
        if (iEnum == 5)
        {
          sMensagemXml = sMensagemXml.Replace("<CancelarNfseEnvio>", "<CancelarNfseEnvio xmlns=\"http://shad.elotech.com.br/schemas/iss/nfse_v2_03.xsd\">");
          break;
        }
        break;
    }
    return sMensagemXml;
  }

  internal static unsafe string WrapInSoapEnvelope(CConexaoCampinaGrandeDoSul* c, string sMensagemXml)
  {
    // The payload is inserted as is, without escaping. It must be well-formed XML and carry no XML
    // declaration of its own, because a declaration would end up inside Body.
    return string.Format("<?xml version=\"1.0\" encoding=\"UTF-8\"?><soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:nfse=\"http://shad.elotech.com.br/schemas/iss/nfse_v2_03.xsd\"><soapenv:Header/><soapenv:Body>{0}</soapenv:Body></soapenv:Envelope>", sMensagemXml);
  }

  internal static unsafe string StripNamespacePrefixes(CConexaoCampinaGrandeDoSul* c, string sMensagemXml)
  {
    // Removes only these two literal prefixes, wherever they appear in the text. Declarations such
    // as xmlns:ns2="..." stay, because ns2 is followed there by an equals sign, not a colon.
    return sMensagemXml.Replace("ns2:", "").Replace("ns3:", "");
  }

  /// <summary>
  /// The ns4 to ns3 rename must come first, because the second lrg call looks for ns3:LoteRps,
  /// which exists only after the replacement. Each call passes the first eight bytes of the buffer
  /// as a long.
  /// </summary>
  internal static unsafe void FixLoteRpsNamespace(LoteRpsBuffer* c, ref string sDadosMsg)
  {
    string str1 = sDadosMsg;
    sDadosMsg = str1.Replace("ns4:LoteRps", "ns3:LoteRps");
    Module1.lrg(*(long*) c, ref sDadosMsg, "ns4:InfDeclaracaoPrestacaoServico", false);
    Module1.lrg(*(long*) c, ref sDadosMsg, "ns3:LoteRps", false);
  }

  /// <summary>
  /// Of the Giss senders, only reception passes true as the sixth npo argument; the others pass
  /// false. Each sender gives jmy its own operation code (0, 2, 3 or 5) and passes the reply
  /// through jnh.
  /// </summary>
  internal static unsafe string SendGissRecepcionarLoteRps(CConexaoGissOnline* c, string sURL, string sDadosMsg)
  {
    string sacao = "http://nfse.abrasf.org.br/RecepcionarLoteRps";
    try
    {
      sDadosMsg = Module1.jmy(c, sDadosMsg, (ushort) 0);
      string sResposta = Module1.npo(sURL, sacao, sDadosMsg, (CConexaoNFSeBase*) c, true, true, false, false);
      string str = Module1.jnh(c, sResposta);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string SendGissConsultarLoteRps(CConexaoGissOnline* c, string sURL, string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.jmy(c, sDadosMsg, (ushort) 2);
      string sResposta = Module1.npo(sURL, "http://nfse.abrasf.org.br/ConsultarLoteRps", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string str = Module1.jnh(c, sResposta);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string SendGissConsultarNfsePorRps(CConexaoGissOnline* c, string sURL, string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.jmy(c, sDadosMsg, (ushort) 3);
      string sResposta = Module1.npo(sURL, "http://nfse.abrasf.org.br/ConsultarNfsePorRps", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string str = Module1.jnh(c, sResposta);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string SendGissCancelarNfse(CConexaoGissOnline* c, string sURL, string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.jmy(c, sDadosMsg, (ushort) 5);
      string sResposta = Module1.npo(sURL, "http://nfse.abrasf.org.br/CancelarNfse", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string str = Module1.jnh(c, sResposta);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe void SetGissLoteRpsId(CConexaoGissOnline* c, XmlElement eLoteRps, string sNumLote)
  {
    // A null element is ignored instead of throwing.
    if (eLoteRps == null)
      return;
    // For example, lot number 15 gives the Id ID_lote15; the version is always 1.00.
    string str = $"ID_lote{sNumLote}";
    eLoteRps.SetAttribute("Id", str);
    eLoteRps.SetAttribute("versao", "1.00");
  }

  internal static unsafe string GetGissDataHoraName(CConexaoGissOnline* c)
  {
    return "DataHora";
  }

  internal static unsafe string GetGoianiaNoOperationValue(CConexaoGoiania* c)
  {
    // Always an empty string, whatever the connection.
    return "";
  }

  /// <summary>
  /// Parses the message and takes the inner XML of the ListaRps node returned by mlf; if mlf
  /// returns null, reading InnerXml throws. The explicit default namespace is removed from each Rps
  /// opening tag, so the Rps elements inherit the same namespace from the new GerarNfseEnvio root.
  /// The result is then signed on InfDeclaracaoPrestacaoServico with the certificate from lre.
  /// </summary>
  internal static unsafe string BuildGoianiaGerarNfseMessage(CConexaoGoiania* c, string sDadosMsg)
  {
    string inner;
    XmlDocument xdoc = new XmlDocument();
    xdoc.LoadXml(sDadosMsg);
    inner = Module1.mlf((CConexaoNFSeBase*) c, "ListaRps", xdoc, (ushort) 0, "").InnerXml;
    inner = inner.Replace("<Rps xmlns=\"http://nfse.goiania.go.gov.br/xsd/nfse_gyn_v02.xsd\">", "<Rps>");
    string sDadosMsg1 = string.Format("<GerarNfseEnvio xmlns=\"http://nfse.goiania.go.gov.br/xsd/nfse_gyn_v02.xsd\">{0}</GerarNfseEnvio>", inner);
    X509Certificate2 _certificado = Module1.lre((CConexaoNFSe*) c);
    string stag = "InfDeclaracaoPrestacaoServico";
    return Module1.pwt(sDadosMsg1, _certificado, stag, true);
  }

  internal static unsafe string SendGoianiaGerarNfse(CConexaoGoiania* c, string sURL, string sDadosMsg)
  {
    try
    {
      // pwu and jnu transform the payload before signing, so the signature is computed over the
      // transformed content. The envelope is added only afterwards.
      sDadosMsg = Module1.pwu(sDadosMsg);
      sDadosMsg = Module1.jnu(c, sDadosMsg);
      // An empty result from jnu is reported as a missing municipality code file and raised with
      // code 0.
      if (string.IsNullOrEmpty(sDadosMsg))
        throw new CNFSAUTOException("Está faltando o arquivo CodigosMunicipiosGoianiaNFSe.txt na base para realizar esta operação - Entre em contato com o suporte da AldeBex.", 0);
      X509Certificate2 _certificado = Module1.lre((CConexaoNFSe*) c);
      string stag = "InfDeclaracaoPrestacaoServico";
      sDadosMsg = Module1.pwt(sDadosMsg, _certificado, stag, true);
      sDadosMsg = Module1.WrapGoianiaSoapRequest(c, sDadosMsg, (ushort) 0);
      string sResposta = Module1.npo(sURL, "http://nfse.goiania.go.gov.br/ws/GerarNfse", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string sDadosMsg1 = Module1.ExtractGoianiaResponse(c, sResposta, (ushort) 0);
      string s = Module1.AppendGoianiaConsultaUrl(c, sDadosMsg1);
      return s;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string SendGoianiaConsultarNfseRps(CConexaoGoiania* c, string sURL, string sDadosMsg)
  {
    try
    {
      // The RPS query is sent without a signature; only code 3 wrapping, the response extraction
      // and the URL append are applied.
      sDadosMsg = Module1.WrapGoianiaSoapRequest(c, sDadosMsg, (ushort) 3);
      string sResposta = Module1.npo(sURL, "http://nfse.goiania.go.gov.br/ws/ConsultarNfseRps", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string sDadosMsg1 = Module1.ExtractGoianiaResponse(c, sResposta, (ushort) 3);
      string s = Module1.AppendGoianiaConsultaUrl(c, sDadosMsg1);
      return s;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string GetGoianiaConsultaUrl(CConexaoGoiania* c, XmlDocument doc)
  {
    // Returns an empty string when mlf finds no URLConsulta node.
    XmlNode xmlNode = Module1.mlf((CConexaoNFSeBase*) c, "URLConsulta", doc, (ushort) 0, "");
    return xmlNode == null ? string.Empty : xmlNode.InnerText;
  }

  internal static unsafe string WrapGoianiaSoapRequest(CConexaoGoiania* c, string sDadosMsg, ushort iTipoRequest)
  {
    string str;
    // Only codes 0 and 3 name an operation. The same name is used as the ws element around the
    // CDATA payload, so the payload is sent as text, not as child elements.
    switch (iTipoRequest)
    {
      case 0:
        str = "GerarNfse";
        break;
      case 3:
        str = "ConsultarNfseRps";
        break;
      default:
        str = "";
        break;
    }
    string sDadosMsg1 = $"<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:ws=\"http://nfse.goiania.go.gov.br/ws/\"><soapenv:Header/><soapenv:Body><ws:{str}><ws:ArquivoXML><![CDATA[{sDadosMsg}]]></ws:ArquivoXML></ws:{str}></soapenv:Body></soapenv:Envelope>";
    return sDadosMsg1;
  }

  internal static unsafe string ExtractGoianiaResponse(
    CConexaoGoiania* c,
    string sDadosMsg,
    ushort iTipoRequest)
  {
    XmlDocument xdoc = new XmlDocument();
    // External resolution is switched off, so DTD or entity references in the reply are not
    // fetched.
    xdoc.XmlResolver = null;
    xdoc.LoadXml(sDadosMsg);
    string str1;
    switch (iTipoRequest)
    {
      case 0:
        str1 = "GerarNfse";
        break;
      case 3:
        str1 = "ConsultarNfseRps";
        break;
      default:
        str1 = "";
        break;
    }
    // The element searched is the operation name plus Response, for example GerarNfseResponse for
    // code 0.
    string str2 = "Response";
    string tag = str1 + str2;
    // Takes the first element with that tag and HTML-decodes its text, so escaped markup in the
    // reply comes back as XML. If no such element exists, the indexer yields null and reading
    // InnerText throws.
    return WebUtility.HtmlDecode(xdoc.GetElementsByTagName(tag)[0].InnerText);
  }

  internal static unsafe string ReplaceMunicipalityCodeFromFile(
    CConexaoGoiania* c,
    XmlNode node,
    string sPath,
    string sDadosMsg,
    bool bEhTomador)
  {
    // The node text is split on semicolons. Its first two fields are compared with fields 1 and 2
    // of each file line; fields 0 to 2 must exist, or indexing throws.
    string[] strArray = node.InnerText.Split(new string[1]
    {
      ";"
    }, StringSplitOptions.None);
    string padding = string.Empty;
    using (StreamReader streamReader = File.OpenText(sPath))
    {
    for (string str3 = streamReader.ReadLine(); str3 != null; str3 = streamReader.ReadLine())
    {
      string[] source = str3.Split(new string[1]
      {
        ";"
      }, StringSplitOptions.None);
      if (strArray[0].Equals(source[1]) && strArray[1].Equals(source[2]))
      {
        padding = source[0];
        break;
      }
    }
    streamReader.Close();
    }
    // Pads to seven digits, so 123 becomes 0000123. When no line matches, the empty code becomes
    // 0000000.
    string str4 = padding.PadLeft(7, '0');
    // Every occurrence of the placeholder is replaced: 8888888 for the taker, 9999999 otherwise.
    sDadosMsg = !bEhTomador ? sDadosMsg.Replace("9999999", str4) : sDadosMsg.Replace("8888888", str4);
    return sDadosMsg;
  }

  internal static unsafe string AppendGoianiaConsultaUrl(CConexaoGoiania* c, string sDadosMsg)
  {
    XmlDocument xmlDocument = new XmlDocument();
    xmlDocument.XmlResolver = null;
    xmlDocument.LoadXml(sDadosMsg);
    XmlNode xmlNode1 = Module1.mlf((CConexaoNFSeBase*) c, "Nfse", xmlDocument, (ushort) 0, "");
    // If any of the four nodes is missing, the reply text is returned exactly as received.
    if (xmlNode1 == null)
      return sDadosMsg;
    XmlNode xmlNode2 = Module1.mlf((CConexaoNFSeBase*) c, "InscricaoMunicipal", xmlDocument, (ushort) 0, "");
    if (xmlNode2 == null)
      return sDadosMsg;
    XmlNode xmlNode3 = Module1.mlf((CConexaoNFSeBase*) c, "Numero", xmlDocument, (ushort) 0, "");
    if (xmlNode3 == null)
      return sDadosMsg;
    XmlNode xmlNode4 = Module1.mlf((CConexaoNFSeBase*) c, "CodigoVerificacao", xmlDocument, (ushort) 0, "");
    if (xmlNode4 == null)
      return sDadosMsg;
    // The element is created with no namespace. Under a parent with a default namespace it
    // serializes with xmlns="", which the last step removes.
    XmlElement element = xmlDocument.CreateElement("URLConsulta");
    // The query string is built in three steps, for example inscricao=123&nota=45&verificador=AB.
    element.InnerText = "http://www2.goiania.go.gov.br/sistemas/snfse/asp/snfse00200w0.asp?inscricao=";
    element.InnerText = element.InnerText + xmlNode2.InnerText + "&nota=";
    element.InnerText = element.InnerText + xmlNode3.InnerText + "&verificador=";
    element.InnerText = element.InnerText + xmlNode4.InnerText;
    xmlNode1.AppendChild(element);
    string oldValue = "xmlns=\"\"";
    // Removing every empty default declaration lets URLConsulta take its parent's namespace when
    // the text is parsed again.
    return xmlDocument.OuterXml.Replace(oldValue, "");
  }

  internal static unsafe string SendIndaiatubaRecepcionarLote(CConexaoIndaiatuba* c, string sURL, string sDadosMsg)
  {
    try
    {
      // Indaiatuba senders share one path: wrap by operation code (0, 3, 5 or 8), send with the
      // matching SOAPAction, and pass the reply through jot.
      sDadosMsg = Module1.WrapIndaiatubaSoapRequest(c, sDadosMsg, (ushort) 0);
      string sResposta = Module1.npo(sURL, "http://nfse.indaiatuba.sp.gov.br/nfse/RecepcionarLoteRpsSincrono", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string str = Module1.jot(c, sResposta);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string SendIndaiatubaConsultarNfsePorRps(CConexaoIndaiatuba* c, string sURL, string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.WrapIndaiatubaSoapRequest(c, sDadosMsg, (ushort) 3);
      string sResposta = Module1.npo(sURL, "http://nfse.indaiatuba.sp.gov.br/nfse/ConsultarNfsePorRps", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string str = Module1.jot(c, sResposta);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string SendIndaiatubaCancelarNfse(CConexaoIndaiatuba* c, string sURL, string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.WrapIndaiatubaSoapRequest(c, sDadosMsg, (ushort) 5);
      string sResposta = Module1.npo(sURL, "http://nfse.indaiatuba.sp.gov.br/nfse/CancelarNfse", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string str = Module1.jot(c, sResposta);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string SendIndaiatubaSubstituirNfse(CConexaoIndaiatuba* c, string sURL, string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.WrapIndaiatubaSoapRequest(c, sDadosMsg, (ushort) 8);
      string sResposta = Module1.npo(sURL, "http://nfse.indaiatuba.sp.gov.br/nfse/SubstituirNfse", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string str = Module1.jot(c, sResposta);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string GetIndaiatubaDataHoraName(CConexaoIndaiatuba* c)
  {
    return "DataHora";
  }

  internal static unsafe void SetIndaiatubaLoteAttributes(CConexaoIndaiatuba* c, XmlElement eLoteRps, string sNumLote)
  {
    // For example, lot number 7 gives the Id Lote_7, and the version comes from jhp. There is no
    // null check, so a null element throws.
    string str1 = $"Lote_{sNumLote}";
    eLoteRps.SetAttribute("Id", str1);
    string str2 = Module1.jhp((CConexaoNFSeBase*) c);
    eLoteRps.SetAttribute("versao", str2);
  }

  internal static unsafe string WrapIndaiatubaSoapRequest(
    CConexaoIndaiatuba* c,
    string sDadosMsg,
    ushort iTipoRequest)
  {
    string str1 = Module1.GetIndaiatubaOperationName(c, iTipoRequest);
    // Both the fixed v2.03 header and the payload go inside CDATA sections, so the service
    // receives them as text within nfseCabecMsg and nfseDadosMsg.
    return $"<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:nfse=\"http://nfse.indaiatuba.sp.gov.br\"><soapenv:Header/><soapenv:Body><nfse:{str1}Request><nfseCabecMsg><![CDATA[<cabecalho xmlns=\"http://www.abrasf.org.br/nfse.xsd\" versao=\"2.03\"><versaoDados>2.03</versaoDados></cabecalho>]]></nfseCabecMsg><nfseDadosMsg><![CDATA[{sDadosMsg}]]></nfseDadosMsg></nfse:{str1}Request></soapenv:Body></soapenv:Envelope>";
  }

  internal static unsafe string GetIndaiatubaOperationName(CConexaoIndaiatuba* c, ushort iTipoRequest)
  {
    switch (iTipoRequest)
    {
      case 0:
        return "RecepcionarLoteRpsSincrono";
      case 3:
        return "ConsultarNfsePorRps";
      case 5:
        return "CancelarNfse";
      case 8:
        return "SubstituirNfse";
      default:
        // Any code other than 0, 3, 5 or 8 throws here, before any request is built or sent.
        throw new CNFSAUTOException("Esse tipo de operação não está disponível para esse município, entre em contato com o suporte da AldeBex.", 0);
    }
  }

  internal static unsafe string SendIssNetRecepcionarLote(
    CConexaoISSNetOnline204* c,
    string sURL,
    string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.WrapIssNetSoapRequest(c, sDadosMsg, (ushort) 0);
      string sResposta = Module1.npo(sURL, "http://nfse.abrasf.org.br/RecepcionarLoteRpsSincrono", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      // The accent fix runs on the raw reply before jph. The cancellation and URL query senders
      // stop after the accent fix.
      string sDadosMsg1 = Module1.FixIssNetTributacaoMunicipioAccent(c, sResposta);
      string str = Module1.jph((CConexaoNFSeBase*) c, sDadosMsg1);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string SendIssNetConsultarLote(CConexaoISSNetOnline204* c, string sURL, string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.WrapIssNetSoapRequest(c, sDadosMsg, (ushort) 2);
      string sResposta = Module1.npo(sURL, "http://nfse.abrasf.org.br/ConsultarLoteRps", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string sDadosMsg1 = Module1.FixIssNetTributacaoMunicipioAccent(c, sResposta);
      string str = Module1.jph((CConexaoNFSeBase*) c, sDadosMsg1);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string SendIssNetConsultarNfsePorRps(CConexaoISSNetOnline204* c, string sURL, string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.WrapIssNetSoapRequest(c, sDadosMsg, (ushort) 3);
      string sResposta = Module1.npo(sURL, "http://nfse.abrasf.org.br/ConsultarNfsePorRps", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string sDadosMsg1 = Module1.FixIssNetTributacaoMunicipioAccent(c, sResposta);
      string str = Module1.jph((CConexaoNFSeBase*) c, sDadosMsg1);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe string SendIssNetCancelarNfse(CConexaoISSNetOnline204* c, string sURL, string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.WrapIssNetSoapRequest(c, sDadosMsg, (ushort) 5);
      string sResposta = Module1.npo(sURL, "http://nfse.abrasf.org.br/CancelarNfse", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string str = Module1.FixIssNetTributacaoMunicipioAccent(c, sResposta);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe void SetIssNetLoteAttributes(CConexaoISSNetOnline204* c, XmlElement eLoteRps, string sNumLote)
  {
    if (eLoteRps == null)
      return;
    // For example, lot number 42 gives the Id Lote42; the version comes from jhp.
    string str1 = $"Lote{sNumLote}";
    eLoteRps.SetAttribute("Id", str1);
    string str2 = Module1.jhp((CConexaoNFSeBase*) c);
    eLoteRps.SetAttribute("versao", str2);
  }

  internal static unsafe string GetIssNetConsultaUrl(CConexaoISSNetOnline204* c, XmlDocument docXML)
  {
    // Returns an empty string when no URLConsulta node is found.
    XmlNode xmlNode = Module1.mle((CConexaoNFSeBase*) c, "URLConsulta", docXML, (ushort) 0, "", true);
    return xmlNode != null ? xmlNode.InnerText : "";
  }

  internal static unsafe string GetIssNetDataHoraName(CConexaoISSNetOnline204* c)
  {
    return "DataHora";
  }

  internal static unsafe string WrapIssNetSoapRequest(
    CConexaoISSNetOnline204* c,
    string sDadosMsg,
    ushort iTipoRequest)
  {
    // Unlike the Indaiatuba builder, the payload is inserted as raw XML, not CDATA, and the header
    // is version 2.04. A code that is not listed leaves the operation name empty.
    string empty = string.Empty;
    switch (iTipoRequest)
    {
      case 0:
        empty = "RecepcionarLoteRpsSincrono";
        break;
      case 2:
        empty = "ConsultarLoteRps";
        break;
      case 3:
        empty = "ConsultarNfsePorRps";
        break;
      case 5:
        empty = "CancelarNfse";
        break;
      case 7:
        empty = "ConsultarUrlNfse";
        break;
      case 8:
        empty = "SubstituirNfse";
        break;
    }
    return $"<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:nfse=\"http://nfse.abrasf.org.br\"><soapenv:Header/><soapenv:Body><nfse:{empty}><nfseCabecMsg><cabecalho xmlns=\"http://www.abrasf.org.br/nfse.xsd\" versao=\"2.04\"><versaoDados>2.04</versaoDados></cabecalho></nfseCabecMsg><nfseDadosMsg>{sDadosMsg}</nfseDadosMsg></nfse:{empty}></soapenv:Body></soapenv:Envelope>";
  }

  internal static unsafe string FixIssNetTributacaoMunicipioAccent(CConexaoISSNetOnline204* c, string sDadosMsg)
  {
    // Only exact opening and closing tags without attributes are renamed; the accented name in any
    // other context is left as it is.
    return sDadosMsg.Replace("<DescricaoCodigoTributacaoMunicípio>", "<DescricaoCodigoTributacaoMunicipio>").Replace("</DescricaoCodigoTributacaoMunicípio>", "</DescricaoCodigoTributacaoMunicipio>");
  }

  internal static unsafe string SendIssNetConsultarUrlNfse(CConexaoISSNetOnline204* c, string sURL, string sDadosMsg)
  {
    try
    {
      sDadosMsg = Module1.WrapIssNetSoapRequest(c, sDadosMsg, (ushort) 7);
      string sResposta = Module1.npo(sURL, "http://nfse.abrasf.org.br/ConsultarUrlNfse", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
      string str = Module1.FixIssNetTributacaoMunicipioAccent(c, sResposta);
      return str;
    }
    catch (Exception ex)
    {
      throw ex;
    }
  }

  internal static unsafe int NotSupportedItaboraiService(
    CConexaoItaboraiBase* c,
    string sArquivo,
    tagREG_STATUS_NFSE_NFPS* RegNFSeStatus)
  {
    // Always throws, so the int return is never reached.
    throw new CNFSAUTOException("Não existe esse serviço para esta prefeitura.");
  }

  internal static unsafe string SendItaboraiRecepcionarLote(CConexaoItaborai* c, string sURL, string sDadosMsg)
  {
    // The three Itaborai senders pass identical arguments to jqe, so the operation can only be
    // told apart by the URL or the message given.
    return Module1.jqe(c, sURL, sDadosMsg);
  }

  internal static unsafe string SendItaboraiConsultarLote(CConexaoItaborai* c, string sURL, string sDadosMsg)
  {
    return Module1.jqe(c, sURL, sDadosMsg);
  }

  internal static unsafe string SendItaboraiConsultarNfse(CConexaoItaborai* c, string sURL, string sDadosMsg)
  {
    return Module1.jqe(c, sURL, sDadosMsg);
  }

  internal static unsafe string CancelItaboraiNfseNotSupported(CConexaoItaborai* c, string sURL, string sDadosMsg)
  {
    // Cancellation always throws, whatever the arguments.
    throw new CNFSAUTOException("O cancelamento de uma NFS-e não pode ser feito via webservice. Favor procurar a Prefeitura - Secretaria de Fazenda e Tecnologia para receber orientações.");
  }

  internal static unsafe string UploadFilesMultipart(CConexaoItaborai* c, string url, string[] files)
  {
    // The boundary suffix is the current tick count in hexadecimal, giving each request its own
    // boundary.
    string str1 = DateTime.Now.Ticks.ToString("x");
    // The same delimiter bytes are written before the first part and after every part, so each
    // file ends up between two boundary lines. The last delimiter is then turned into the closing
    // one. With an empty array, the body is a single closing delimiter.
    byte[] bytes1 = Encoding.ASCII.GetBytes("\r\n--" + "----------------------------" + str1 + "\r\n");
    // Every part uses the field name f1, and the filename header carries the path exactly as
    // passed in.
    string format = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: application/octet-stream\r\n\r\n";
    HttpWebRequest httpWebRequest = (HttpWebRequest) WebRequest.Create(url);
    httpWebRequest.ContentType = "multipart/form-data; boundary=" + "----------------------------" + str1;
    httpWebRequest.Method = "POST";
    httpWebRequest.KeepAlive = true;
    // The whole body is buffered in memory first, so ContentLength is known before the request
    // stream is opened.
    Stream requestStream1 = new MemoryStream();
    requestStream1.Write(bytes1, 0, bytes1.Length);
    int index = 0;
    if (index < files.Length)
    {
      do
      {
        string file = files[index];
        string str2 = string.Format(format, "f1", file);
        byte[] bytes2 = Encoding.UTF8.GetBytes(str2);
        requestStream1.Write(bytes2, 0, bytes2.Length);
        FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read);
        byte[] buffer = new byte[1024];
        for (int count = fileStream.Read(buffer, 0, buffer.Length); count != 0; count = fileStream.Read(buffer, 0, buffer.Length))
          requestStream1.Write(buffer, 0, count);
        requestStream1.Write(bytes1, 0, bytes1.Length);
        fileStream.Close();
        ++index;
      }
      while (index < files.Length);
    }
    // Dropping the final CR LF of the last delimiter lets -- follow the boundary directly. For
    // example, CRLF--boundary CRLF becomes CRLF--boundary--CRLF, the closing delimiter.
    requestStream1.SetLength(requestStream1.Length - 2L);
    requestStream1.Position = requestStream1.Length;
    byte[] bytesEnd = Encoding.ASCII.GetBytes("--\r\n");
    requestStream1.Write(bytesEnd, 0, bytesEnd.Length);
    httpWebRequest.ContentLength = requestStream1.Length;
    Stream requestStream2 = httpWebRequest.GetRequestStream();
    requestStream1.Position = 0L;
    // Convert.ToInt32 throws an OverflowException if the buffered body is longer than int.MaxValue
    // bytes.
    byte[] buffer1 = new byte[Convert.ToInt32(requestStream1.Length)];
    requestStream1.Read(buffer1, 0, buffer1.Length);
    requestStream1.Close();
    requestStream2.Write(buffer1, 0, buffer1.Length);
    requestStream2.Close();
    using (WebResponse response = httpWebRequest.GetResponse())
    {
      // The reply is always decoded as ISO-8859-1, whatever charset the response declares.
      string end = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("iso-8859-1")).ReadToEnd();
      response.Close();
      return end;
    }
  }

  internal static unsafe void ReleaseNativeHandle(NativeHandleWrapper* c)
  {
    // Reads the first pointer-sized field of the wrapper and passes it as the block to release.
    Module1.FreeNativeBlock(*(void**) c);
  }

  internal static unsafe ulong GetMaxSizeValue(NativeLayouts.StdSizeTraits* c)
  {
    // Returns long.MaxValue (2^63 - 1) as an unsigned value; the pointer is not read.
    return 9223372036854775807UL;
  }

  /// <summary>
  /// Empty body: there is no state to release.
  /// </summary>
  internal static unsafe void ReleaseBxtyState(NativeLayouts.StdBxtyState* c)
  {
  }

  internal static unsafe void ReleaseEqState(NativeLayouts.StdEqState* c)
  {
  }

  internal static unsafe int CreateItaboraiControlFile(CConexaoItaboraiBase* c, string sArquivo)
  {
    // Every RPS in the path becomes CONTROL, so RPS_10.xml maps to CONTROL_10.xml. If the path has
    // no RPS, the name equals the input path, the existence check sees the input itself, and the
    // first branch runs.
    string filename = sArquivo.Replace("RPS", "CONTROL");
    if (File.Exists(filename))
    {
      // When a control file already exists, the input is only deleted and no control file is
      // created.
      File.Delete(sArquivo);
    }
    else
    {
      XmlDocument xmlDocument1 = new XmlDocument();
      // The input is parsed before the writer creates the control file, so malformed input throws
      // before anything is written.
      xmlDocument1.Load(sArquivo);
      XmlTextWriter xmlTextWriter = new XmlTextWriter(filename, Encoding.UTF8);
      xmlTextWriter.Formatting = Formatting.Indented;
      // Writes a skeleton with five empty status elements and an empty Lote/ListaRps. It is saved
      // and loaded again so mlf can search it as a document.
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
      xmlTextWriter.WriteStartElement("ListaRps");
      xmlTextWriter.WriteEndElement();
      xmlTextWriter.WriteEndElement();
      xmlTextWriter.WriteEndElement();
      xmlTextWriter.Flush();
      xmlTextWriter.Close();
      XmlDocument xmlDocument2 = new XmlDocument();
      xmlDocument2.Load(filename);
      XmlNode listaRps = Module1.mlf((CConexaoNFSeBase*) c, "ListaRps", xmlDocument2, (ushort) 0, string.Empty);
      // If ListaRps is not found, the control file is saved without the lot, and the input is
      // still deleted.
      if (listaRps != null)
      {
        XmlElement documentElement = xmlDocument1.DocumentElement;
        listaRps.AppendChild(xmlDocument2.ImportNode(documentElement, true));
      }
      xmlDocument2.Save(filename);
      File.Delete(sArquivo);
      return 0;
    }
    return 0;
  }

  internal static unsafe int FillItaboraiControlFromResponse(
    CConexaoItaboraiBase* c,
    string sArquivoControle,
    XmlDocument docControle)
  {
    // jqv gets the result for the control file and mks extracts the reply text. An empty reply
    // throws before the control document is changed.
    string sResultado = Module1.jqv(c, sArquivoControle);
    string str1 = Module1.mks((CConexaoNFSeBase*) c, sResultado);
    if (string.IsNullOrEmpty(str1))
      throw new CNFSAUTOException("O Web Service não retornou uma resposta plausível.", -2147467259);
    // The sent flag is set to 1 before the reply is parsed, so it stays set in memory even if
    // LoadXml then throws.
    Module1.mle((CConexaoNFSeBase*) c, "ConseguiuEnviarLote", docControle, (ushort) 0, "", true).InnerText = "1";
    XmlDocument xmlDocument1 = new XmlDocument();
    xmlDocument1.XmlResolver = null;
    xmlDocument1.LoadXml(str1);
    XmlNode mle1 = Module1.mle((CConexaoNFSeBase*) c, "Lote", docControle, (ushort) 0, "", true);
    // Both containers are created up front; only the one for the outcome found is attached under
    // Lote.
    XmlElement element1 = docControle.CreateElement("DadosLote");
    XmlElement element2 = docControle.CreateElement("ListaErrosEnvioLote");
    XmlNode xmlNode1 = Module1.mlf((CConexaoNFSeBase*) c, "ListadeErros", xmlDocument1, (ushort) 0, "");
    // With no ListadeErros in the reply, the lot counts as accepted. The number, issue date and
    // link are copied into DadosLote, and ConseguiuConsultarNFSe is cleared.
    if (xmlNode1 == null)
    {
      XmlNode mle2 = Module1.mle((CConexaoNFSeBase*) c, "NumeroNFSe", xmlDocument1, (ushort) 0, "", true);
      XmlNode mle3 = Module1.mle((CConexaoNFSeBase*) c, "DataEmissaoNFSe", xmlDocument1, (ushort) 0, "", true);
      XmlNode mle4 = Module1.mle((CConexaoNFSeBase*) c, "LinkNFSe", xmlDocument1, (ushort) 0, "", true);
      element1.AppendChild(docControle.ImportNode(mle2, true));
      element1.AppendChild(docControle.ImportNode(mle3, true));
      element1.AppendChild(docControle.ImportNode(mle4, true));
      mle1.AppendChild(element1);
      Module1.mle((CConexaoNFSeBase*) c, "ConseguiuConsultarNFSe", docControle, (ushort) 0, "", true).InnerText = "";
      return 0;
    }
    // On errors, the error list and the original issue date go into ListaErrosEnvioLote. The
    // control document is only changed in memory here; the caller must save it.
    XmlNode mle5 = Module1.mle((CConexaoNFSeBase*) c, "DataEmissaoXMLOriginal", xmlDocument1, (ushort) 0, "", true);
    element2.AppendChild(docControle.ImportNode(xmlNode1, true));
    element2.AppendChild(docControle.ImportNode(mle5, true));
    mle1.AppendChild(element2);
    return 0;
  }
}
