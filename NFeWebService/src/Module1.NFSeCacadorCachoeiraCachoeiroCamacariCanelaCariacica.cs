/*
 * Builds, sends and post-processes NFSe web-service messages for several municipal connection
 * types, all as static members of the partial class Module1. Each Send method follows the same
 * order: wrap or adapt the outgoing XML, post it with npo (or through a WCF proxy for
 * CachoeiroItapemirim), then reshape the returned XML before handing it back. Small helpers supply
 * the things the generic message builders need from each connection: tag names, identification
 * paths, and the namespace, versao and Id attributes for header and lote elements. Connection
 * structs are passed as pointers and cast to base pointer types so the shared helpers can read the
 * same connection.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Xml;
using CachoeiroItapemirim_Hom_Pro = NfseWcfProxies.CachoeiroItapemirim_Hom_Pro;

static partial class Module1
{
    /// <summary>
    /// Returns the message as rewritten by kfv for this connection;
    /// FormatCaboSantoAgostinhoDefaultMessage below does exactly the same.
    /// </summary>
    unsafe internal static string FormatCaboSantoAgostinhoMessage(CConexaoCaboSantoAgostinho* c, string sDadosMsg)
    {

        sDadosMsg = kfv( c, sDadosMsg);
        return sDadosMsg;

    }
    /// <summary>
    /// Same pattern as the kfv wrappers, but passes the message to kfx with type code 2; the Type3
    /// variant below differs only in passing 3.
    /// </summary>
    unsafe internal static string FormatCaboSantoAgostinhoMessageWithType2(CConexaoCaboSantoAgostinho* c, string sDadosMsg)
    {
        sDadosMsg = kfx( c, sDadosMsg, 2);
        return sDadosMsg;

    }
    unsafe internal static string FormatCaboSantoAgostinhoDefaultMessage(CConexaoCaboSantoAgostinho* c, string sDadosMsg)
    {

        sDadosMsg = kfv( c, sDadosMsg);
        return sDadosMsg;

    }
    unsafe internal static string FormatCaboSantoAgostinhoMessageWithType3(CConexaoCaboSantoAgostinho* c, string sDadosMsg)
    {
        sDadosMsg = kfx( c, sDadosMsg, 3);
        return sDadosMsg;

    }
    #region Cacador
    /// <summary>
    /// Sets the header's default namespace to the value jip returns for the connection; a null
    /// element is left alone.
    /// </summary>
    unsafe internal static void AddCacadorNamespaceAttribute(CConexaoCacador* c, XmlElement eCabec)
    {
        if (eCabec != null)
        {
            string sNS = jip((CConexaoNFSeBase*) c);
            eCabec.SetAttribute("xmlns", sNS);
        }
    }
    /// <summary>
    /// Writes a lowercase "id" attribute built as "Lote_" plus the lote number (for example "15"
    /// gives "Lote_15") and a versao attribute taken from jhp. A null element is skipped.
    /// </summary>
    unsafe internal static void AddCacadorLoteAttributes(CConexaoCacador* c, XmlElement eLote, string sNumLote)
    {
        if (eLote != null)
        {
            string sIdLote = string.Format("Lote_{0}", sNumLote);
            eLote.SetAttribute("id", sIdLote);
            string sV = jhp((CConexaoNFSeBase*) c);
            eLote.SetAttribute("versao", sV);
        }
    }
    /// <summary>
    /// Cacador uses a cancellation-specific date/time tag name, unlike the other connections in
    /// this file, which return "DataHora".
    /// </summary>
    unsafe internal static string GetCacadorCancellationDateTagName(CConexaoCacador* c)
    {
        return "DataHoraCancelamento";
    }
    /// <summary>
    /// Makes sure an empty query response still carries a ListaMensagemRetorno child, so later
    /// readers find a non-null list node.
    /// </summary>
    unsafe internal static string EnsureCacadorResponseListNode(CConexaoCacador* c, string sMensagemXml, int iEnum)
    {
        // iEnum = 2 consulta Lote
        // iEnum = 3 consulta NFSe
        XmlDocument doc = new XmlDocument();
        // Malformed response XML makes LoadXml throw XmlException, which propagates to the caller.
        doc.LoadXml(sMensagemXml);
        XmlNode eLista;
        XmlElement eMensagemRetorno;
        // Consulta sem retorno: aceita apenas elementos não nulos,
        // para isso cria elemento vazio
        switch (iEnum)
        {
                // Retorno XML para ConsultarLoteRps
            case 2:
                // For a lote query the root response element is located; when it has no children
                // at all, an empty ListaMensagemRetorno is appended to it.
                eLista = mle((CConexaoNFSeBase*) c, "ConsultarLoteRpsResposta", doc, 0, "", true);
                if (!eLista.HasChildNodes)
                {
                    eMensagemRetorno = (XmlElement) doc.CreateElement("ListaMensagemRetorno");
                    eLista.AppendChild(eMensagemRetorno);
                    // The string is re-serialized only when a node was added; otherwise the
                    // original text is returned untouched.
                    sMensagemXml = doc.InnerXml;
                }

                break;
                // Retorno XML para ConsultarNFSe
            case 3:
                eLista = mle((CConexaoNFSeBase*) c, "ListaNfse", doc, 0, "", true);
                if (!eLista.HasChildNodes)
                {
                    eMensagemRetorno = (XmlElement) doc.CreateElement("ListaMensagemRetorno");
                    eLista.AppendChild(eMensagemRetorno);
                    sMensagemXml = doc.InnerXml;
                }

                break;


        }



        // Any iEnum other than 2 or 3 returns the input unchanged, after it has been parsed once.
        return sMensagemXml;
    }
    /// <summary>
    /// Applies the empty-list guard for lote query responses (code 2).
    /// </summary>
    unsafe internal static string EnsureCacadorLoteResponseListNode(CConexaoCacador* c, string sDadosMsg)
    {
        // 2 = consulta

        sDadosMsg = EnsureCacadorResponseListNode(c, sDadosMsg, 2);
        return sDadosMsg;

    }
    /// <summary>
    /// Applies the empty-list guard for NFSe query responses (code 3).
    /// </summary>
    unsafe internal static string EnsureCacadorNfseResponseListNode(CConexaoCacador* c, string sDadosMsg)
    {
        // 3 = consulta NFSe

        sDadosMsg = EnsureCacadorResponseListNode(c, sDadosMsg, 3);
        return sDadosMsg;

    }
    #endregion
    #region Betha200
    /// <summary>
    /// Relative path to the RPS identification inside the service declaration; Camacari returns the
    /// same path.
    /// </summary>
    unsafe internal static string GetBetha200RpsIdentificationPath(CConexaoBetha200* c)
    {
        return "InfDeclaracaoPrestacaoServico/Rps/IdentificacaoRps";
    }
    #endregion
    #region CachoeiraDoSul

    /// <summary>
    /// Runs khx over the cancel request using code 5, the same code the cancel envelope is built
    /// with.
    /// </summary>
    unsafe internal static string PrepareCachoeiraDoSulCancelRequest(CConexaoCachoeiraDoSul* c, string sDadosMsg)
    {
        sDadosMsg = khx(c, sDadosMsg, 5);
        return sDadosMsg;
    }
    /// <summary>
    /// Turns the root's default namespace into an ns3 prefix declaration, so unprefixed children
    /// are no longer in that namespace. The text must match exactly, including quotes and spacing,
    /// or nothing changes.
    /// </summary>
    unsafe internal static string NormalizeCachoeiraDoSulConsultaNfseNamespace(CConexaoCachoeiraDoSul* c, string sDadosMsg)
    {
        sDadosMsg = sDadosMsg.Replace("ConsultarNfseRpsEnvio xmlns=\"http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd\"", "ConsultarNfseRpsEnvio xmlns:ns3=\"http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd\"");
        return sDadosMsg;
    }
    /// <summary>
    /// Drops the default namespace declaration from the lote query root entirely; an exact text
    /// match is required.
    /// </summary>
    unsafe internal static string NormalizeCachoeiraDoSulConsultaLoteNamespace(CConexaoCachoeiraDoSul* c, string sDadosMsg)
    {
        sDadosMsg = sDadosMsg.Replace("ConsultarLoteRpsEnvio xmlns=\"http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd\"", "ConsultarLoteRpsEnvio");
        return sDadosMsg;
    }
    /// <summary>
    /// Lote reception: build a SOAP envelope with code 0, post it, then pass the reply through khx
    /// with the same code and finally through khy. The post-processing order matters because khy
    /// receives khx's output.
    /// </summary>
    unsafe internal static string SendCachoeiraDoSulRecepcionarLote(CConexaoCachoeiraDoSul* c, string sURL, string sDadosMsg)
    {
        string sRetorno = null;


        try
        {

            // 0 = recepcao
            sDadosMsg = BuildCachoeiraDoSulSoapEnvelope(c, sDadosMsg, 0);
            sRetorno = String.Empty;

            // npo gets the endpoint, the operation URI, the finished envelope and the connection
            // seen through its base pointer type.
            sRetorno = npo(sURL, "http://tempuri.org/INFSEGeracao/RecepcionarLoteRps", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
            sRetorno = khx(c, sRetorno, 0);
            sRetorno = khy(c, sRetorno);

        }
        catch (Exception ex)
        {

            throw ex;
        }
        return sRetorno;
    }
    /// <summary>
    /// Lote query: envelope code 2, post, then khx with code 2 on the reply.
    /// </summary>
    unsafe internal static string SendCachoeiraDoSulConsultarLote(CConexaoCachoeiraDoSul* c, string sURL, string sDadosMsg)
    {
        string sRetorno = null;


        try
        {

            // 0 = recepcao
            // 2 = consulta por lote
            sDadosMsg = BuildCachoeiraDoSulSoapEnvelope(c, sDadosMsg, 2);
            sRetorno = String.Empty;

            sRetorno = npo(sURL, "http://tempuri.org/INFSEConsultas/ConsultarLoteRps", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
            sRetorno = khx(c, sRetorno, 2);

        }
        catch (Exception ex)
        {


            throw ex;
        }
        return sRetorno;
    }
    /// <summary>
    /// NFSe-by-RPS query: envelope code 3, which selects the prefixed soapenv variant and CDATA
    /// payload in the envelope builder, then khx with code 3.
    /// </summary>
    unsafe internal static string SendCachoeiraDoSulConsultarNfsePorRps(CConexaoCachoeiraDoSul* c, string sURL, string sDadosMsg)
    {
        string sRetorno = null;


        try
        {

            // 0 = recepcao
            // 3  = consulta por RPS
            sDadosMsg = BuildCachoeiraDoSulSoapEnvelope(c, sDadosMsg, 3);
            sRetorno = String.Empty;

            sRetorno = npo(sURL, "http://tempuri.org/INFSEConsultas/ConsultarNfsePorRps", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
            sRetorno = khx(c, sRetorno, 3);

        }
        catch (Exception ex)
        {


            throw ex;
        }
        return sRetorno;
    }
    /// <summary>
    /// Cancellation builds the envelope with code 5 but returns the raw reply without any khx
    /// post-processing.
    /// </summary>
    unsafe internal static string SendCachoeiraDoSulCancelarNfse(CConexaoCachoeiraDoSul* c, string sURL, string sDadosMsg)
    {
        string sRetorno = null;


        try
        {


            sDadosMsg = BuildCachoeiraDoSulSoapEnvelope(c, sDadosMsg, 5);
            sRetorno = String.Empty;

            sRetorno = npo(sURL, "http://tempuri.org/INFSEGeracao/CancelarNfse", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);

        }
        catch (Exception ex)
        {


            throw ex;
        }
        return sRetorno;
    }
    /// <summary>
    /// Substitution: envelope code 8, post, then khx with code 8 on the reply.
    /// </summary>
    unsafe internal static string SendCachoeiraDoSulSubstituirNfse(CConexaoCachoeiraDoSul* c, string sURL, string sDadosMsg)
    {
        string sRetorno = null;


        try
        {

            // 0 = recepcao
            // 8  = substituicao
            sDadosMsg = BuildCachoeiraDoSulSoapEnvelope(c, sDadosMsg, 8);
            sRetorno = String.Empty;

            sRetorno = npo(sURL, "http://tempuri.org/INFSEGeracao/SubstituirNfse", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
            sRetorno = khx(c, sRetorno, 8);

        }
        catch (Exception ex)
        {


            throw ex;
        }
        return sRetorno;
    }
    unsafe internal static string GetCachoeiraDoSulDateTimeTagName(CConexaoCachoeiraDoSul* c)
    {
        return "DataHora";
    }
    /// <summary>
    /// Sets versao from jhp and a fixed service namespace as the header's default namespace; a null
    /// header is skipped.
    /// </summary>
    unsafe internal static void AddCachoeiraDoSulHeaderAttributes(CConexaoCachoeiraDoSul* c, XmlElement eCabec)
    {
        if (eCabec != null)
        {
            string sVersao = jhp((CConexaoNFSeBase*) c);
            eCabec.SetAttribute("versao", sVersao);
            eCabec.SetAttribute("xmlns", "http://tempuri.org/");

        }
    }
    /// <summary>
    /// Uses a capital "Id" of the form "Lote_" plus the number, with versao from jhp.
    /// </summary>
    unsafe internal static void AddCachoeiraDoSulLoteAttributes(CConexaoCachoeiraDoSul* c, XmlElement eLoteRps, string sNumLote)
    {
        if (eLoteRps != null)
        {
            string sIdLote = string.Format("Lote_{0}", sNumLote);
            eLoteRps.SetAttribute("Id", sIdLote);
            string sV = jhp((CConexaoNFSeBase*) c);
            eLoteRps.SetAttribute("versao", sV);

        }
    }
    /// <summary>
    /// Wraps an ABRASF payload in a hand-built SOAP 1.1 envelope whose body element is chosen by
    /// iTipoRequest. Only codes 0, 2, 3, 5 and 8 select an operation name.
    /// </summary>
    unsafe internal static string BuildCachoeiraDoSulSoapEnvelope(CConexaoCachoeiraDoSul* c, string sDadosMsg, ushort iTipoRequest)
    {
        string sDeclaracaoXml;
        // The header XML comes from luq on the Abrasf200 view of the connection.
        string sCabe = luq((CConexaoAbrasf200*) c);
        string sMsg = string.Empty;
        string sRingTails, sns = string.Empty, ssoap = "soap";

        sDeclaracaoXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
        sRingTails = String.Empty;
        // An XML declaration is only valid at the start of a document, so it is stripped before
        // the header is embedded inside the envelope.
        sCabe = sCabe.Replace(sDeclaracaoXml, "");
        // Applied for every request type, but it only changes payloads whose root is
        // EnviarLoteRpsEnvio with that exact default namespace text. The root gets a
        // signature-namespace prefix and an ns3 prefix instead.
        sDadosMsg = sDadosMsg.Replace("EnviarLoteRpsEnvio xmlns=\"http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd\"", "EnviarLoteRpsEnvio xmlns:ns2=\"http://www.w3.org/2000/09/xmldsig#\" xmlns:ns3=\"http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd\"");
        switch (iTipoRequest)
        {
            case 0:
                sMsg = "RecepcionarLoteRps";

                break;
            case 2:
                sMsg = "ConsultarLoteRps";

                break;
            // Code 3 uses the soapenv prefix and prefixes the body element, xmlEnvio and the
            // header's cabecalho and versaoDados tags with tem:, whose declaration is added to the
            // envelope through sRingTails. The plain Replace also renames closing tags, for
            // example </cabecalho> becomes </tem:cabecalho>.
            case 3:
                sMsg = "tem:ConsultarNfsePorRps";
                ssoap = "soapenv";
                sns = "tem:";
                sCabe = sCabe.Replace("cabecalho", "tem:cabecalho");
                sCabe = sCabe.Replace("versaoDados", "tem:versaoDados");
                sRingTails = " xmlns:tem=\"http://tempuri.org/\"";
                break;
            case 5:
                sMsg = "CancelarNfse";
                break;
            case 8:
                sMsg = "SubstituirNfse";

                break;
            default:
                break;
        }


        string sRetorno;

        string sDados;
        // Code 3 sends the payload verbatim inside CDATA. The other codes HTML-encode it, so
        // "<Lote>" travels as "&lt;Lote&gt;" within xmlEnvio.
        if (iTipoRequest == 3)
        {
            sDados = "<![CDATA[" + sDadosMsg + "]]>";
        }
        else
        {
            sDados = System.Net.WebUtility.HtmlEncode(sDadosMsg);
        }
        // For code 0 this yields soap:Envelope, then soap:Header holding the header, then
        // soap:Body holding RecepcionarLoteRps with xmlEnvio and the escaped payload. For code 3
        // every soap prefix becomes soapenv and xmlEnvio becomes tem:xmlEnvio.
        sRetorno = $"<{ssoap}:Envelope xmlns:{ssoap}=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"" + sRingTails + $"><{ssoap}:Header>" + sCabe + $"</{ssoap}:Header><{ssoap}:Body><" + sMsg + " xmlns=\"http://tempuri.org/\"><" + sns + $"xmlEnvio>" + sDados + $"</{sns}xmlEnvio></" + sMsg + $"></{ssoap}:Body></{ssoap}:Envelope>";

        return sRetorno;
    }

    #endregion

    #region CachoeiroItapemirim
    /// <summary>
    /// Close can throw when the channel is faulted; Abort then releases it without the graceful
    /// shutdown, so cleanup never throws here.
    /// </summary>
    private static void CloseCachoeiroItapemirimClient(ICommunicationObject cliente)
    {
        try
        {
            cliente.Close();
        }
        catch (Exception)
        {
            cliente.Abort();
        }
    }
    unsafe internal static string GetCachoeiroItapemirimDateTimeTagName(CConexaoCachoeiroItapemirim* c)
    {
        return "DataHora";
    }
    unsafe internal static void AddCachoeiroItapemirimHeaderAttributes(CConexaoCachoeiroItapemirim* c, XmlElement eCabec)
    {
        if (eCabec != null)
        {
            string sNS = jip((CConexaoNFSeBase*) c);
            eCabec.SetAttribute("xmlns", sNS);
            string sVersao = jhp((CConexaoNFSeBase*) c);
            eCabec.SetAttribute("versao", sVersao);
        }
    }
    /// <summary>
    /// The service wraps its real answer in an outputXML element. If mlf finds one, its inner text,
    /// the embedded XML, replaces the message; otherwise the input is returned as received.
    /// </summary>
    unsafe internal static string ExtractCachoeiroItapemirimOutputXml(CConexaoCachoeiroItapemirim* c, string sDadosMsg)
    {

        XmlNode eRetorno;
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(sDadosMsg);
        // Resposta vem encapsulada em sDadosMsg
        eRetorno = mlf((CConexaoNFSeBase*) c, "outputXML", doc, 0, "");
        if (eRetorno != null)
            sDadosMsg = eRetorno.InnerText;
        return sDadosMsg;


    }
    unsafe internal static void AddCachoeiroItapemirimLoteAttributes(CConexaoCachoeiroItapemirim* c, XmlElement eLote, string sNumLote)
    {
        if (eLote != null)
        {
            string sIdLote = string.Format("Lote_{0}", sNumLote);
            eLote.SetAttribute("Id", sIdLote);
            string sV = jhp((CConexaoNFSeBase*) c);
            eLote.SetAttribute("versao", sV);
        }
    }
    /// <summary>
    /// Declares the xsi and xsd prefixes and sets the default namespace from jip on the EnviarLote
    /// element; null is skipped.
    /// </summary>
    unsafe internal static void AddCachoeiroItapemirimEnvioLoteNamespaces(CConexaoCachoeiroItapemirim* c, XmlElement envioLote)
    {
        if (envioLote != null)
        {
            envioLote.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            envioLote.SetAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
            string sNS = jip((CConexaoNFSeBase*) c);
            envioLote.SetAttribute("xmlns", sNS);

        }
    }
    /// <summary>
    /// Calls RecepcionarLoteRps through the generated WCF proxy. The header from luq and the
    /// payload are placed into an input object inside the request wrapper.
    /// </summary>
    unsafe internal static string SendCachoeiroItapemirimRecepcionarLote(CConexaoCachoeiroItapemirim* c, string sURL, string sDadosMsg)
    {
        string sNfseCabec;

        sNfseCabec = luq((CConexaoAbrasf200*) c);
        mld((CConexaoNFSeBase*) c);
        // Transport security mode makes the binding require an HTTPS endpoint URL.
        BasicHttpBinding binding = new BasicHttpBinding();
        binding.Security.Mode = BasicHttpSecurityMode.Transport;
        EndpointAddress endereco = new EndpointAddress(sURL);
        var cliente = new CachoeiroItapemirim_Hom_Pro.nfseClient(binding, endereco);

        CachoeiroItapemirim_Hom_Pro.RecepcionarLoteRpsRequest dados = new CachoeiroItapemirim_Hom_Pro.RecepcionarLoteRpsRequest();
        dados.RecepcionarLoteRps = new CachoeiroItapemirim_Hom_Pro.RecepcionarLoteRps();
        CachoeiroItapemirim_Hom_Pro.input data = new CachoeiroItapemirim_Hom_Pro.input();
        data.nfseCabecMsg = sNfseCabec;
        data.nfseDadosMsg = sDadosMsg;
        dados.RecepcionarLoteRps.RecepcionarLoteRpsRequest = data;
        CachoeiroItapemirim_Hom_Pro.RecepcionarLoteRpsResponse1 dadosResposta;
        // The client is closed or aborted even when the call throws; in that case the exception
        // propagates and nothing is returned.
        try
        {
            dadosResposta = ((CachoeiroItapemirim_Hom_Pro.nfse) cliente).RecepcionarLoteRps(dados);
        }
        finally
        {
            CloseCachoeiroItapemirimClient(cliente);
        }

        string sResposta = "EnviarLoteRpsResposta";
        Type typeManager = dadosResposta.GetType();


        // The proxy response object, its runtime type and a response name go to lsb, and that
        // string is then unwrapped from outputXML.
        return ExtractCachoeiroItapemirimOutputXml(c, lsb((CConexaoNFSe*) c, dadosResposta, typeManager, sResposta));
    }
    /// <summary>
    /// Same proxy pattern for ConsultarLoteRps; the data object assigned last is the one actually
    /// sent.
    /// </summary>
    unsafe internal static string SendCachoeiroItapemirimConsultarLote(CConexaoCachoeiroItapemirim* c, string sURL, string sDadosMsg)
    {
        string sNfseCabec;

        sNfseCabec = luq((CConexaoAbrasf200*) c);
        mld((CConexaoNFSeBase*) c);
        BasicHttpBinding binding = new BasicHttpBinding();
        binding.Security.Mode = BasicHttpSecurityMode.Transport;
        EndpointAddress endereco = new EndpointAddress(sURL);
        var cliente = new CachoeiroItapemirim_Hom_Pro.nfseClient(binding, endereco);

        CachoeiroItapemirim_Hom_Pro.input data = new CachoeiroItapemirim_Hom_Pro.input();
        data.nfseCabecMsg = sNfseCabec;
        data.nfseDadosMsg = sDadosMsg;
        CachoeiroItapemirim_Hom_Pro.ConsultarLoteRpsRequest dados = new CachoeiroItapemirim_Hom_Pro.ConsultarLoteRpsRequest();
        dados.ConsultarLoteRps = new CachoeiroItapemirim_Hom_Pro.ConsultarLoteRps();
        dados.ConsultarLoteRps.ConsultarLoteRpsRequest = new CachoeiroItapemirim_Hom_Pro.input();
        data.nfseCabecMsg = sNfseCabec;
        data.nfseDadosMsg = sDadosMsg;
        dados.ConsultarLoteRps.ConsultarLoteRpsRequest = data;
        CachoeiroItapemirim_Hom_Pro.ConsultarLoteRpsResponse1 dadosResposta;
        try
        {
            dadosResposta = ((CachoeiroItapemirim_Hom_Pro.nfse) cliente).ConsultarLoteRps(dados);
        }
        finally
        {
            CloseCachoeiroItapemirimClient(cliente);
        }

        string sResposta = "ConsultarLoteRpsResposta";
        Type typeManager = dadosResposta.GetType();


        return ExtractCachoeiroItapemirimOutputXml(c, lsb((CConexaoNFSe*) c, dadosResposta, typeManager, sResposta));
    }
    /// <summary>
    /// Same proxy pattern for CancelarNfse, unwrapping the outputXML content from the reply.
    /// </summary>
    unsafe internal static string SendCachoeiroItapemirimCancelarNfse(CConexaoCachoeiroItapemirim* c, string sURL, string sDadosMsg)
    {
        string sNfseCabec;

        sNfseCabec = luq((CConexaoAbrasf200*) c);
        mld((CConexaoNFSeBase*) c);
        BasicHttpBinding binding = new BasicHttpBinding();
        binding.Security.Mode = BasicHttpSecurityMode.Transport;
        EndpointAddress endereco = new EndpointAddress(sURL);
        var cliente = new CachoeiroItapemirim_Hom_Pro.nfseClient(binding, endereco);

        CachoeiroItapemirim_Hom_Pro.input data = new CachoeiroItapemirim_Hom_Pro.input();
        data.nfseCabecMsg = sNfseCabec;
        data.nfseDadosMsg = sDadosMsg;
        CachoeiroItapemirim_Hom_Pro.CancelarNfseRequest dados = new CachoeiroItapemirim_Hom_Pro.CancelarNfseRequest();
        dados.CancelarNfse = new CachoeiroItapemirim_Hom_Pro.CancelarNfse();
        dados.CancelarNfse.CancelarNfseRequest = new CachoeiroItapemirim_Hom_Pro.input();
        data.nfseCabecMsg = sNfseCabec;
        data.nfseDadosMsg = sDadosMsg;

        dados.CancelarNfse.CancelarNfseRequest = data;
        CachoeiroItapemirim_Hom_Pro.CancelarNfseResponse1 dadosResposta;
        try
        {
            dadosResposta = ((CachoeiroItapemirim_Hom_Pro.nfse) cliente).CancelarNfse(dados);
        }
        finally
        {
            CloseCachoeiroItapemirimClient(cliente);
        }

        string sResposta = "CancelarNfseResposta";
        Type typeManager = dadosResposta.GetType();


        return ExtractCachoeiroItapemirimOutputXml(c, lsb((CConexaoNFSe*) c, dadosResposta, typeManager, sResposta));
    }
    /// <summary>
    /// Same proxy pattern for ConsultarNfsePorRps, passing its own response name to lsb.
    /// </summary>
    unsafe internal static string SendCachoeiroItapemirimConsultarNfsePorRps(CConexaoCachoeiroItapemirim* c, string sURL, string sDadosMsg)
    {
        string sNfseCabec;

        sNfseCabec = luq((CConexaoAbrasf200*) c);
        mld((CConexaoNFSeBase*) c);
        BasicHttpBinding binding = new BasicHttpBinding();
        binding.Security.Mode = BasicHttpSecurityMode.Transport;
        EndpointAddress endereco = new EndpointAddress(sURL);
        var cliente = new CachoeiroItapemirim_Hom_Pro.nfseClient(binding, endereco);

        CachoeiroItapemirim_Hom_Pro.input data = new CachoeiroItapemirim_Hom_Pro.input();
        data.nfseCabecMsg = sNfseCabec;
        data.nfseDadosMsg = sDadosMsg;
        CachoeiroItapemirim_Hom_Pro.ConsultarNfsePorRpsRequest dados = new CachoeiroItapemirim_Hom_Pro.ConsultarNfsePorRpsRequest();
        dados.ConsultarNfsePorRps = new CachoeiroItapemirim_Hom_Pro.ConsultarNfsePorRps();
        dados.ConsultarNfsePorRps.ConsultarNfsePorRpsRequest = new CachoeiroItapemirim_Hom_Pro.input();
        data.nfseCabecMsg = sNfseCabec;
        data.nfseDadosMsg = sDadosMsg;
        dados.ConsultarNfsePorRps.ConsultarNfsePorRpsRequest = data;
        CachoeiroItapemirim_Hom_Pro.ConsultarNfsePorRpsResponse1 dadosResposta;
        try
        {
            dadosResposta = ((CachoeiroItapemirim_Hom_Pro.nfse) cliente).ConsultarNfsePorRps(dados);
        }
        finally
        {
            CloseCachoeiroItapemirimClient(cliente);
        }

        string sResposta = "ConsultarNfsPorRpsResposta";
        Type typeManager = dadosResposta.GetType();


        return ExtractCachoeiroItapemirimOutputXml(c, lsb((CConexaoNFSe*) c, dadosResposta, typeManager, sResposta));
    }

    #endregion
    #region CLASS Camacari
    unsafe internal static string GetCamacariRpsIdentificationPath(CConexaoCamacari* c)
    {
        return "InfDeclaracaoPrestacaoServico/Rps/IdentificacaoRps";
    }
    unsafe internal static string GetCamacariDateTimeTagName(CConexaoCamacari* c)
    {
        return "DataHora";
    }
    /// <summary>
    /// Camacari's lote Id has no underscore: number "15" gives "IdLote15"; versao comes from jhp.
    /// </summary>
    unsafe internal static void AddCamacariLoteAttributes(CConexaoCamacari* c, XmlElement eLote, string sNumLote)
    {
        if (eLote != null)
        {
            string sIdLote = string.Format("IdLote{0}", sNumLote);
            eLote.SetAttribute("Id", sIdLote);
            string sV = jhp((CConexaoNFSeBase*) c);
            eLote.SetAttribute("versao", sV);
        }

    }
    /// <summary>
    /// Camacari adds no header attributes, so the header element is left exactly as built.
    /// </summary>
    unsafe internal static void AddCamacariHeaderAttributes(CConexaoCamacari* c, XmlElement eCabec)
    {

    }
    #endregion
    #region Canela
    /// <summary>
    /// Initialization is delegated entirely to lup on the Abrasf200 view of the connection.
    /// </summary>
    unsafe internal static void InitializeCanelaConnection(CConexaoCanela* c)
    {
        lup((CConexaoAbrasf200*) c);
    }

    unsafe internal static string GetCanelaDateTimeTagName(CConexaoCanela* c)
    {
        return "DataHora";
    }

    /// <summary>
    /// Sets the header's default namespace from jip and versao from jhp; null is skipped.
    /// </summary>
    unsafe internal static void AddCanelaHeaderAttributes(CConexaoCanela* c, XmlElement eCabec)
    {
        if (eCabec != null)
        {
            string sNS = jip((CConexaoNFSeBase*) c);
            eCabec.SetAttribute("xmlns", sNS);
            string sVersao = jhp((CConexaoNFSeBase*) c);
            eCabec.SetAttribute("versao", sVersao);
        }

    }
    /// <summary>
    /// Canela's reply carries the ABRASF answer as text inside a "return" element.
    /// </summary>
    unsafe internal static string ExtractCanelaReturnXml(CConexaoCanela* c, string sDadosMsg)
    {
        // Removing the ns2: and ns3: prefixes textually lets the element be found by its plain
        // local name "return".
        sDadosMsg = sDadosMsg.Replace("ns2:", "");
        sDadosMsg = sDadosMsg.Replace("ns3:", "");

        XmlDocument docResposta = new XmlDocument();
        docResposta.LoadXml(sDadosMsg);
        // Only the first "return" element is used. If none exists, the indexer yields null and
        // reading InnerText throws.
        var eRespostaInterna = docResposta.GetElementsByTagName("return")[0].InnerText;
        return eRespostaInterna;
    }
    /// <summary>
    /// Expects a non-null element: unlike the sibling lote methods there is no null check here.
    /// </summary>
    unsafe internal static void AddCanelaLoteAttributes(CConexaoCanela* c, XmlElement eLote, string sNumLote)
    {

        string sIdLote = string.Format("Lote_{0}", sNumLote);
        eLote.SetAttribute("Id", sIdLote);
        string sV = jhp((CConexaoNFSeBase*) c);
        eLote.SetAttribute("versao", sV);


    }
    /// <summary>
    /// Lote reception: kjm builds the request with code 0, npo posts it with an empty operation
    /// URI, the inner XML is unwrapped, and then the query URL is appended without substitution
    /// handling.
    /// </summary>
    unsafe internal static string SendCanelaRecepcionarLote(CConexaoCanela* c, string sURL, string sDadosMsg)
    {
        string sRetorno = null;

        try
        {

            // 0 = recepcao
            sDadosMsg = kjm(c, sDadosMsg, 0);
            sRetorno = string.Empty;

            sRetorno = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
            // Resposta vem encapsulada
            sRetorno = ExtractCanelaReturnXml(c, sRetorno);
            sRetorno = AppendCanelaQrCodeUrl(c, sRetorno, false);
        }
        catch (Exception ex)
        {


            throw ex;
        }

        return sRetorno;

    }

    /// <summary>
    /// Converts an RPS query into a number-range query covering exactly one NFSe.
    /// </summary>
    unsafe internal static string BuildCanelaFaixaConsultaXml(CConexaoCanela* c, string sDadosMsg)
    {
        // The text replace renames both the opening and closing root tags.
        sDadosMsg = sDadosMsg.Replace("ConsultarNfseRpsEnvio", "ConsultarNfseFaixaEnvio");


        XmlDocument doc = new XmlDocument();
        doc.LoadXml(sDadosMsg);
        XmlNode elem = mle((CConexaoNFSeBase*) c, "ConsultarNfseFaixaEnvio", doc, 0, "", true);
        // Takes the first Numero in document order as the NFSe number.
        XmlNode numero = mle((CConexaoNFSeBase*) c, "Numero", doc, 0, "", true);
        XmlElement elemFaixa = doc.CreateElement("Faixa", jip((CConexaoNFSeBase*) c));
        XmlElement elemNumNNFSEI = doc.CreateElement("NumeroNfseInicial", jip((CConexaoNFSeBase*) c));
        XmlElement elemNumNNFSEF = doc.CreateElement("NumeroNfseFinal", jip((CConexaoNFSeBase*) c));
        // Start and end of the range both receive that number, so Numero 123 becomes a Faixa from
        // 123 to 123, followed by Pagina 1.
        elemNumNNFSEI.AppendChild(doc.CreateTextNode(numero.InnerText));
        elemNumNNFSEF.AppendChild(doc.CreateTextNode(numero.InnerText));
        elemFaixa.AppendChild(elemNumNNFSEI);
        elemFaixa.AppendChild(elemNumNNFSEF);
        elem.AppendChild(elemFaixa);
        XmlElement elemPagina = doc.CreateElement("Pagina", jip((CConexaoNFSeBase*) c));
        elemPagina.AppendChild(doc.CreateTextNode("1"));
        elem.AppendChild(elemPagina);

        // Runs after the appends, so it removes the root's original first child, the element the
        // request started with, not the new Faixa.
        elem.RemoveChild(elem.FirstChild);

        return doc.InnerXml;
    }
    unsafe internal static string PrepareCanelaFaixaConsulta(CConexaoCanela* c, string sDadosMsg)
    {


        return BuildCanelaFaixaConsultaXml(c, sDadosMsg);

    }
    /// <summary>
    /// Cancellation uses code 5 and unwraps the inner XML, but adds no query URL.
    /// </summary>
    unsafe internal static string SendCanelaCancelarNfse(CConexaoCanela* c, string sURL, string sDadosMsg)
    {
        string sRetorno = null;


        try
        {

            // 5 = cancelamento
            sDadosMsg = kjm(c, sDadosMsg, 5);
            sRetorno = string.Empty;

            sRetorno = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
            // Resposta vem encapsulada
            sRetorno = ExtractCanelaReturnXml(c, sRetorno);

        }
        catch (Exception ex)
        {


            throw ex;
        }

        return sRetorno;

    }
    /// <summary>
    /// Substitution uses code 8 and passes true when appending the URL, so both NFSe in the reply
    /// receive it.
    /// </summary>
    unsafe internal static string SendCanelaSubstituirNfse(CConexaoCanela* c, string sURL, string sDadosMsg)
    {
        string sRetorno = null;


        try
        {

            // 8 = substituicao
            sDadosMsg = kjm(c, sDadosMsg, 8);
            sRetorno = string.Empty;

            sRetorno = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
            // Resposta vem encapsulada
            sRetorno = ExtractCanelaReturnXml(c, sRetorno);
            sRetorno = AppendCanelaQrCodeUrl(c, sRetorno, true);
        }
        catch (Exception ex)
        {


            throw ex;
        }

        return sRetorno;

    }
    unsafe internal static string SendCanelaConsultarNfsePorRps(CConexaoCanela* c, string sURL, string sDadosMsg)
    {
        string sRetorno = null;


        try
        {

            // 3 = consulta por RPS
            sDadosMsg = kjm(c, sDadosMsg, 3);
            sRetorno = string.Empty;

            sRetorno = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
            // Resposta vem encapsulada
            sRetorno = ExtractCanelaReturnXml(c, sRetorno);
            sRetorno = AppendCanelaQrCodeUrl(c, sRetorno, false);
        }
        catch (Exception ex)
        {


            throw ex;
        }

        return sRetorno;

    }
    /// <summary>
    /// Adds a URLConsulta element with the public query address, read back later by
    /// GetCanelaQrCodeUrl.
    /// </summary>
    unsafe internal static string AppendCanelaQrCodeUrl(CConexaoCanela* c, string sDadosMsg, [MarshalAs(UnmanagedType.U1)] bool bEhSubstituicao)
    {
        // Canela Substituicao - retornar tambem url de consulta publica na nota

        XmlDocument doc = new XmlDocument();
        doc.LoadXml(sDadosMsg);
        // Only replies that contain CompNfse are changed; anything else falls through and is
        // returned unchanged.
        if (mlf((CConexaoNFSeBase*) c, "CompNfse", doc, 0, "") != null)
        {
            // adicionar elemento URLConsulta para recuperar posteriormente
            XmlNode elem = mle((CConexaoNFSeBase*) c, "Nfse", doc, 0, "", true);
            XmlNode eleSub = null;
            if (bEhSubstituicao)
                eleSub = mle((CConexaoNFSeBase*) c, "Nfse", doc, 1, "", true);
            XmlNode numVerificacao = mle((CConexaoNFSeBase*) c, "CodigoVerificacao", doc, 0, "", true);
            XmlNode numNFSe = mle((CConexaoNFSeBase*) c, "Numero", doc, 0, "", true);
            XmlNode cnpj = mlf((CConexaoNFSeBase*) c, "Cnpj", doc, 0, "");

            // The taxpayer id is the first Cnpj, or the first Cpf when no Cnpj is present.
            if (cnpj == null)
                cnpj = mle((CConexaoNFSeBase*) c, "Cpf", doc, 0, "", true);

            XmlElement elemConsulta = doc.CreateElement("URLConsulta");

            string sRetorno = string.Empty;
            string sNumVerificacao = numVerificacao.InnerText;
            string sNfse = numNFSe.InnerText;
            string sCnpj = cnpj.InnerText;



            // The query string carries the taxpayer id, the NFSe number and the verification code
            // as its three parameters.
            sRetorno = string.Format("https://www.nfse.canela.rs.gov.br:8181/sys552/qrCode.xhtml?CnpjCpf={0}&NrNfse={1}&CodVerif={2}", sCnpj, sNfse, sNumVerificacao);

            elemConsulta.InnerText = sRetorno;
            elem.AppendChild(elemConsulta);

            if (bEhSubstituicao)
                eleSub.AppendChild(elemConsulta.CloneNode(true));

            // An element created without a namespace under a namespaced parent serializes with
            // xmlns="", so that text is removed from the output.
            return doc.OuterXml.Replace("xmlns=\"\"", "");
        }

        return sDadosMsg;

    }
    /// <summary>
    /// Reads back the first URLConsulta added by AppendCanelaQrCodeUrl.
    /// </summary>
    unsafe internal static string GetCanelaQrCodeUrl(CConexaoCanela* c, XmlDocument doc)
    {
        XmlNode urlConsulta = mle((CConexaoNFSeBase*) c, "URLConsulta", doc, 0, "", true);
        return urlConsulta.InnerText;
    }
    #endregion
    #region Cariacica
    /// <summary>
    /// Lote reception: kkm builds the request with code 0, npo posts it, and the reply goes through
    /// kkn with the same code, then kko with false.
    /// </summary>
    unsafe internal static string SendCariacicaRecepcionarLote(CConexaoCariacica* c, string sURL, string sDadosMsg)
    {
        string sRetorno = null;


        try
        {

            // 0 = recepcao
            sDadosMsg = kkm(c, sDadosMsg, 0);
            sRetorno = String.Empty;

            // Only this call passes true as npo's fifth argument; every other Cariacica send
            // passes false.
            sRetorno = npo(sURL, "http://nfse.abrasf.org.br/Abrasf23/recepcionarLoteRpsRequest", sDadosMsg, (CConexaoNFSeBase*) c, true, true, false, false);
            sRetorno = kkn(c, sRetorno, 0);
            sRetorno = kko(c, sRetorno, false);
        }
        catch (Exception ex)
        {


            throw ex;
        }
        return sRetorno;
    }
    unsafe internal static string SendCariacicaConsultarLote(CConexaoCariacica* c, string sURL, string sDadosMsg)
    {
        string sRetorno = null;


        try
        {

            // 0 = recepcao
            // 2 = consulta
            sDadosMsg = kkm(c, sDadosMsg, 2);
            sRetorno = String.Empty;

            sRetorno = npo(sURL, "http://nfse.abrasf.org.br/Abrasf23/consultarLoteRpsRequest", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
            sRetorno = kkn(c, sRetorno, 2);
            sRetorno = kko(c, sRetorno, false);
        }
        catch (Exception ex)
        {


            throw ex;
        }
        return sRetorno;
    }
    unsafe internal static string SendCariacicaConsultarNfsePorRps(CConexaoCariacica* c, string sURL, string sDadosMsg)
    {
        string sRetorno = null;


        try
        {

            // 0 = recepcao
            // 3 = consultaNfses
            sDadosMsg = kkm(c, sDadosMsg, 3);
            sRetorno = String.Empty;

            sRetorno = npo(sURL, "http://nfse.abrasf.org.br/Abrasf23/consultarNfsePorRpsRequest", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
            sRetorno = kkn(c, sRetorno, 3);
            sRetorno = kko(c, sRetorno, false);
        }
        catch (Exception ex)
        {


            throw ex;
        }
        return sRetorno;
    }
    /// <summary>
    /// Cancellation runs kkn with code 5 on the reply but skips kko.
    /// </summary>
    unsafe internal static string SendCariacicaCancelarNfse(CConexaoCariacica* c, string sURL, string sDadosMsg)
    {
        string sRetorno = null;


        try
        {

            // 0 = recepcao
            // 5  = cancelamento
            sDadosMsg = kkm(c, sDadosMsg, 5);
            sRetorno = String.Empty;

            sRetorno = npo(sURL, "http://nfse.abrasf.org.br/Abrasf23/cancelarNfseRequest", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
            sRetorno = kkn(c, sRetorno, 5);
        }
        catch (Exception ex)
        {


            throw ex;
        }
        return sRetorno;

    }
    /// <summary>
    /// Substitution uses code 8 and is the only Cariacica send that passes true to kko.
    /// </summary>
    unsafe internal static string SendCariacicaSubstituirNfse(CConexaoCariacica* c, string sURL, string sDadosMsg)
    {
        string sRetorno = null;


        try
        {

            // 0 = recepcao
            // 8 = substituicao
            sDadosMsg = kkm(c, sDadosMsg, 8);
            sRetorno = String.Empty;

            sRetorno = npo(sURL, "http://nfse.abrasf.org.br/Abrasf23/substituirNfseRequest", sDadosMsg, (CConexaoNFSeBase*) c, true, false, false, false);
            sRetorno = kkn(c, sRetorno, 8);
            sRetorno = kko(c, sRetorno, true);
        }
        catch (Exception ex)
        {


            throw ex;
        }
        return sRetorno;
    }

    /// <summary>
    /// Date/time tag name used by the shared message builders for Cariacica.
    /// </summary>
    unsafe internal static string GetCariacicaDateTimeTagName(CConexaoCariacica* c)
    {
        return "DataHora";
    }
    #endregion
}
