/*
 * Prepares request XML, sends it and reshapes the replies for several NFS-e web-service variants,
 * one variant per connection pointer type: CConexaoRioGrande, CConexaoSaoJoseDosCampos,
 * CConexaoSIGISSWEB, CConexaoSimplissWeb and CConexaoSpeedGov. Most Send methods follow the same
 * order. First the caller's XML goes through a builder keyed by a request-type number (0 for
 * sending or generating, 5 for cancelling, 2, 3 and 4 for queries). Then npo is called with a SOAP
 * action, and the reply text is passed through one or more post-processing steps. The
 * CConexaoSIGISSWEB methods instead call lod with URLs they build and an authorization value from
 * lof, and they keep a per-lot control XML file on disk. Most remaining members set namespace,
 * version or Id attributes, or return fixed tag names and namespace strings.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Net;
using Microsoft.VisualBasic;
using ADODB;

unsafe internal partial class Module1
{

    /// <summary>
    /// Native entry point that returns a null-terminated sbyte string;
    /// ReadControlFileWithoutExtensions builds a string from this pointer and deletes every
    /// occurrence of it from the XML it returns.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal extern static sbyte* GetInvisibleMarker();
    /// <summary>
    /// Generation path: builds the envelope with type 0, passes it to npo with the
    /// sigiss_ws#GerarNota action, then passes the reply to lmr with the same type 0. Any exception
    /// is caught and thrown again as the same object.
    /// </summary>
    unsafe internal static string SendGerarNota(CConexaoRioGrande* c, string sURL, string sDadosMsg)
    {
        string result = default(string);
        Exception vbLogEx = null;
        try
        {
            // Must run before npo, because the caller's body is replaced by the full envelope
            // here. The input's own XML declaration is stripped so that only the envelope's
            // declaration remains at the top.
            sDadosMsg = BuildRioGrandeEnvelope(c, sDadosMsg, 0);
            result = string.Empty;

            result = npo(sURL, "urn:sigiss_ws#GerarNota", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
            result = lmr(c, result, 0);
        }
        catch (Exception localException)
        {
            vbLogEx = localException;
            throw vbLogEx;
        }
        finally
        {
        }

        return result;
    }

    /// <summary>
    /// Query path (type 3). Unlike generation and cancel, the reply is not passed to lmr; it is
    /// returned as received, apart from the rewrite below.
    /// </summary>
    unsafe internal static string SendConsultarNotaPrestador(CConexaoRioGrande* c, string sURL, string sDadosMsg)
    {
        string result = default(string);
        Exception vbLogEx = null;
        try
        {
            sDadosMsg = BuildRioGrandeEnvelope(c, sDadosMsg, 3);
            result = string.Empty;

            result = npo(sURL, "urn:sigiss_ws#ConsultarNotaPrestador", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);

            // Only when jlh returns true for this connection is every '//riogrande' in the reply
            // text rewritten to '//testeriogrande'. This includes any link host that begins that
            // way.
            if (jlh((CConexaoNFSeBase*)c))
            {
                result = result.Replace("//riogrande", "//testeriogrande");
            }

        }
        catch (Exception localException)
        {
            vbLogEx = localException;
            throw vbLogEx;
        }
        finally
        {
        }

        return result;
    }

    /// <summary>
    /// Cancel path: the envelope is built with type 5 from just the ccm, cnpj, senha and nota
    /// values, sent with the CancelarNota action, and the reply is post-processed by lmr with type
    /// 5.
    /// </summary>
    unsafe internal static string SendCancelarNota(CConexaoRioGrande* c, string sURL, string sDadosMsg)
    {
        string result = default(string);
        Exception vbLogEx = null;
        try
        {
            sDadosMsg = BuildRioGrandeEnvelope(c, sDadosMsg, 5);
            result = string.Empty;

            result = npo(sURL, "urn:sigiss_ws#CancelarNota", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
            result = lmr(c, result, 5);
        }
        catch (Exception localException)
        {
            vbLogEx = localException;
            throw vbLogEx;
        }
        finally
        {
        }

        return result;
    }

    /// <summary>
    /// Turns the caller's XML into a complete SOAP envelope for the urn:sigiss_ws service. Type 0
    /// embeds the whole input as the GerarNota body. Types 3 and 5 rebuild the body from four
    /// looked-up values. Any other type returns the input with only its declaration removed.
    /// </summary>
    unsafe internal static string BuildRioGrandeEnvelope(CConexaoRioGrande* c, string sDadosMsg, ushort iTipoRequest)
    {

        // Only this exact declaration text is removed: double quotes and upper-case UTF-8. A
        // declaration written any other way stays in and ends up inside the envelope, after the
        // new declaration.
        sDadosMsg = sDadosMsg.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");

        switch (iTipoRequest)
        {
            case 0:
                //GerarNota
                sDadosMsg = sDadosMsg.Replace("tomador_cep", "tomador_CEP");
                // The input is concatenated as is, without escaping, so it must already be
                // well-formed content for the GerarNota element.
                sDadosMsg = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><soapenv:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:urn=\"urn:sigiss_ws\"><soapenv:Header/><soapenv:Body><urn:GerarNota soapenv:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">" + sDadosMsg + "</urn:GerarNota></soapenv:Body></soapenv:Envelope>";
                break;
            case 3:
                {
                    //ConsultarNotaPrestador
                    XmlDocument docMSG = new XmlDocument();
                    // Setting XmlResolver to null stops LoadXml from resolving external DTDs or
                    // entities. The same setting is repeated before every load in this class.
                    docMSG.XmlResolver = null;
                    docMSG.LoadXml(sDadosMsg);
                    XmlNode prestadorCCM = mle((CConexaoNFSeBase*)c, "ccm", docMSG, 0, "", true);
                    XmlNode prestadorCNPJ = mle((CConexaoNFSeBase*)c, "cnpj", docMSG, 0, "", true);
                    XmlNode prestadorSENHA = mle((CConexaoNFSeBase*)c, "senha", docMSG, 0, "", true);
                    XmlNode prestadorSN = mle((CConexaoNFSeBase*)c, "numero_nfse", docMSG, 0, "", true);
                    // For query and cancel, only these four values are taken from the input, and
                    // the rest of the input is dropped. A missing element gives a null node, and
                    // .InnerText then throws. The values are escaped before they are put into the
                    // envelope.
                    object[] array_dados_prestador = new object[] { System.Security.SecurityElement.Escape(prestadorCCM.InnerText), System.Security.SecurityElement.Escape(prestadorCNPJ.InnerText), System.Security.SecurityElement.Escape(prestadorSENHA.InnerText), System.Security.SecurityElement.Escape(prestadorSN.InnerText) };
                    // Worked example: ccm 123, cnpj 456, senha a&b and numero_nfse 10 produce
                    // DadosPrestador with 123, 456 and a&amp;b, followed by Nota 10. The input tag
                    // numero_nfse maps to the output element Nota.
                    sDadosMsg = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><soapenv:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:urn=\"urn:sigiss_ws\"><soapenv:Header/><soapenv:Body><urn:ConsultarNotaPrestador soapenv:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\"><DadosPrestador xsi:type=\"urn:tcDadosPrestador\"><ccm>" + string.Format("{0}</ccm><cnpj>{1}</cnpj><senha>{2}</senha></DadosPrestador><Nota>{3}</Nota></urn:ConsultarNotaPrestador></soapenv:Body></soapenv:Envelope>", array_dados_prestador);
                    break;
                }
            case 5:
                {
                    //CancelarNota
                    XmlDocument docMSG = new XmlDocument();
                    docMSG.XmlResolver = null;
                    docMSG.LoadXml(sDadosMsg);
                    XmlNode prestadorCCM = mle((CConexaoNFSeBase*)c, "ccm", docMSG, 0, "", true);
                    XmlNode prestadorCNPJ = mle((CConexaoNFSeBase*)c, "cnpj", docMSG, 0, "", true);
                    XmlNode prestadorSENHA = mle((CConexaoNFSeBase*)c, "senha", docMSG, 0, "", true);
                    // Differs from type 3 in two ways: the number is read from the tag nota
                    // instead of numero_nfse, and it is written as nota inside
                    // DescricaoCancelaNota.
                    XmlNode prestadorSN = mle((CConexaoNFSeBase*)c, "nota", docMSG, 0, "", true);
                    object[] array_dados_prestador = new object[] { System.Security.SecurityElement.Escape(prestadorCCM.InnerText), System.Security.SecurityElement.Escape(prestadorCNPJ.InnerText), System.Security.SecurityElement.Escape(prestadorSENHA.InnerText), System.Security.SecurityElement.Escape(prestadorSN.InnerText) };
                    sDadosMsg = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><soapenv:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:urn=\"urn:sigiss_ws\"><soapenv:Header/><soapenv:Body><urn:CancelarNota soapenv:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\"><DadosPrestador xsi:type=\"urn:tcDadosPrestador\"><ccm>" + string.Format("{0}</ccm><cnpj>{1}</cnpj><senha>{2}</senha></DadosPrestador><DescricaoCancelaNota><nota>{3}</nota></DescricaoCancelaNota></urn:CancelarNota></soapenv:Body></soapenv:Envelope>", array_dados_prestador);
                    break;
                }
        }

        return sDadosMsg;
    }



    /// <summary>
    /// Collects code and message pairs from arrayRetorno. When sMensagemRetorno is given, it is
    /// parsed, its RetornoNota node is looked up through mle, and the pairs go into a ListaAvisos
    /// element. Without it, the container is ListaErrosEnvioLote for process type 0 and
    /// ListaErrosCancelamento for any other type.
    /// </summary>
    unsafe internal static string BuildReturnMessages(CConexaoRioGrande* c, XmlNode arrayRetorno, ushort iTipoProcesso, string sMensagemRetorno = null)
    {
        XmlDocument dadosRetorno = new XmlDocument();
        dadosRetorno.XmlResolver = null;
        XmlElement eRetorno;
        XmlNode oRetorno = null;
        XmlElement eErro;
        XmlElement eMensagem;
        if (!(sMensagemRetorno == null))
        {
            dadosRetorno.LoadXml(sMensagemRetorno);
            oRetorno = mle((CConexaoNFSeBase*)c, "RetornoNota", dadosRetorno, 0, "", true);
            eRetorno = dadosRetorno.CreateElement("ListaAvisos");
        }
        else
        {
            eRetorno = (iTipoProcesso == 0) ? dadosRetorno.CreateElement("ListaErrosEnvioLote") : dadosRetorno.CreateElement("ListaErrosCancelamento");
        }

        if ((arrayRetorno != null))
        {
            // Each child must have a first and a last child, each holding a text node as its own
            // first child. The first gives Codigo and the last gives Mensagem; a child with code
            // E10 then message Falha yields Codigo E10 followed by Mensagem Falha. The pairs are
            // flat siblings, not grouped. A child with a single inner element uses it for both
            // values. A missing level throws NullReferenceException.
            foreach (XmlNode item in arrayRetorno.ChildNodes)
            {
                eErro = dadosRetorno.CreateElement("Codigo");
                eMensagem = dadosRetorno.CreateElement("Mensagem");
                eErro.InnerText = item.FirstChild.FirstChild.Value;
                eMensagem.InnerText = item.LastChild.FirstChild.Value;
                eRetorno.AppendChild(eErro);
                eRetorno.AppendChild(eMensagem);
            }
        }

        //'Aqui estamos protegendo para que não ocorra erro caso a nota seja cancelada e não possua aviso
        //'Obs: Erro anterior ao não proteger é porque a nota que será cancelada não possui avisos
        if (!(oRetorno == null))
        {
            // Returns the whole parsed message with the list appended under RetornoNota. If
            // sMensagemRetorno was given but has no RetornoNota, the else branch returns only the
            // list, and the parsed message is discarded.
            oRetorno.AppendChild(eRetorno);
            return dadosRetorno.OuterXml;
        }
        else
        {
            return eRetorno.OuterXml;
        }
    }
    /// <summary>
    /// Constant tag name; the connection pointer is not read.
    /// </summary>
    unsafe internal static string GetSjcCancelDateTagName(CConexaoSaoJoseDosCampos* c)
    {
        return "DataHoraCancelamento";
    }

    /// <summary>
    /// Unwraps a SOAP reply whose payload is escaped text inside the first element named return.
    /// InnerXml keeps the entities, HtmlDecode turns them back into markup, and every ns1: and ns2:
    /// substring is then removed, in text as well as in tag names. Throws if the reply is not XML.
    /// With no return element, the indexer gives null and reading InnerXml throws.
    /// </summary>
    unsafe internal static string ExtractSjcReturn(CConexaoSaoJoseDosCampos* c, string sDadosMsg)
    {
        XmlDocument xRet = new XmlDocument();
        xRet.XmlResolver = null;
        xRet.LoadXml(sDadosMsg);
        return WebUtility.HtmlDecode(xRet.GetElementsByTagName("return")[0].InnerXml).Replace("ns1:", "").Replace("ns2:", "");
    }

    /// <summary>
    /// A null header is ignored. Otherwise xmlns is taken from jip and versao from jhp, both read
    /// for this connection on every call.
    /// </summary>
    unsafe internal static void SetSjcHeaderAttributes(CConexaoSaoJoseDosCampos* c, XmlElement eCabec)
    {
        if (!(eCabec == null))
        {
            string sNameSpace = jip((CConexaoNFSeBase*)c);
            string sVersao = jhp((CConexaoNFSeBase*)c);
            eCabec.SetAttribute("xmlns", sNameSpace);
            eCabec.SetAttribute("versao", sVersao);
        }
    }

    /// <summary>
    /// The Id is Lote_ followed by the lot number, so lot 42 gives Lote_42. The versao attribute
    /// comes from jhp, as in the header.
    /// </summary>
    unsafe internal static void SetSjcLoteId(CConexaoSaoJoseDosCampos* c, XmlElement eLote, string sNumLote)
    {
        if (!(eLote == null))
        {
            string sId = string.Format("Lote_{0}", sNumLote);
            eLote.SetAttribute("Id", sId);
            string sVersao = jhp((CConexaoNFSeBase*)c);
            eLote.SetAttribute("versao", sVersao);
        }
    }

    unsafe internal static void SetSjcXmlnsAttribute(CConexaoSaoJoseDosCampos* c, XmlElement eEnvioLote)
    {
        if (!(eEnvioLote == null))
        {
            string sNameSpace = jip((CConexaoNFSeBase*)c);
            eEnvioLote.SetAttribute("xmlns", sNameSpace);
        }
    }

    /// <summary>
    /// When the document contains CompNfse and all five lookups through mlf succeed, adds a
    /// URLConsulta element under Nfse. Its text starts with the mkr value for setting 406, followed
    /// by fixed path segments. Example: base B, CNPJ 11, IM 22, number 33, code AB gives
    /// B/cpfCnpj/11/inscricaoMunicipal/22/numeroNota/33/codigoVerificacao/AB. If any lookup fails,
    /// the input string is returned exactly as given, not re-serialized.
    /// </summary>
    unsafe internal static string AppendSjcConsultationUrl(CConexaoSaoJoseDosCampos* c, string sDadosMsg)
    {

        XmlDocument oDoc = new XmlDocument();
        oDoc.XmlResolver = null;
        oDoc.LoadXml(sDadosMsg);

        if (!(mlf((CConexaoNFSeBase*)c, "CompNfse", oDoc, 0, "") == null))
        {
            XmlElement oItemLink;
            XmlNode oNode_NFse = mlf((CConexaoNFSeBase*)c, "Nfse", oDoc, 0, "");
            XmlNode oNode_Numero = mlf((CConexaoNFSeBase*)c, "Numero", oDoc, 0, "");
            XmlNode oNode_CNPJ = mlf((CConexaoNFSeBase*)c, "Cnpj", oDoc, 0, "");
            XmlNode oNode_IM = mlf((CConexaoNFSeBase*)c, "InscricaoMunicipal", oDoc, 0, "");
            XmlNode oNode_CodVerificacao = mlf((CConexaoNFSeBase*)c, "CodigoVerificacao", oDoc, 0, "");

            if (!(oNode_NFse == null))
            {
                if (!(oNode_Numero == null))
                {
                    if (!(oNode_CNPJ == null))
                    {
                        if (!(oNode_IM == null))
                        {
                            if (!(oNode_CodVerificacao == null))
                            {
                                oItemLink = oDoc.CreateElement("URLConsulta");
                                oItemLink.InnerText = string.Format("{0}/cpfCnpj/{1}/inscricaoMunicipal/{2}/numeroNota/{3}/codigoVerificacao/{4}", mkr((CConexaoNFSeBase*)c, 406, false), oNode_CNPJ.InnerText, oNode_IM.InnerText, oNode_Numero.InnerText, oNode_CodVerificacao.InnerText);

                                //Insere no Xml de Retorno o item URLConsulta que nao é disponibilizado no conteudo do Webservice
                                oNode_NFse.AppendChild(oItemLink);
                                // URLConsulta is created with no namespace, so when it sits under
                                // a namespaced Nfse it serializes with xmlns="". Removing that
                                // text lets it take its parent's default namespace when the output
                                // is parsed again. The replace also affects any other xmlns="" in
                                // the document.
                                return oDoc.OuterXml.Replace("xmlns=\"\"", "");
                            }
                        }
                    }
                }
            }
        }
        return sDadosMsg;
    }

    /// <summary>
    /// Returns the URLConsulta text added by AppendSjcConsultationUrl, or an empty string when the
    /// document has none.
    /// </summary>
    unsafe internal static string GetSjcConsultationUrl(CConexaoSaoJoseDosCampos* c, XmlDocument A_0)
    {
        XmlNode oNode = mlf((CConexaoNFSeBase*)c, "URLConsulta", A_0, 0, "");
        if (oNode == null)
        {
            return "";
        }
        else
        {
            return oNode.InnerText;
        }
    }

    /// <summary>
    /// Builds the message with lnc type 0, sends it through npo with an empty SOAP action, then
    /// unwraps the escaped return payload. Generation and cancel stop after unwrapping; the query
    /// methods also add URLConsulta.
    /// </summary>
    unsafe internal static string SendSjcGerarNota(CConexaoSaoJoseDosCampos* c, string sURL, string sDadosMsg)
    {
        string result = default(string);
        Exception vbLogEx = null;
        try
        {
            sDadosMsg = lnc(c, sDadosMsg, 0);
            result = string.Empty;

            result = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
            result = ExtractSjcReturn(c, result);
        }
        catch (Exception localException)
        {
            vbLogEx = localException;
            throw vbLogEx;
        }
        finally
        {
        }

        return result;

    }

    /// <summary>
    /// Type 2 query. The order matters: the URL step parses the decoded text with its prefixes
    /// removed. Run on the raw envelope, it would see the payload only as escaped text and return
    /// the reply unchanged.
    /// </summary>
    unsafe internal static string SendSjcConsultarNota(CConexaoSaoJoseDosCampos* c, string sURL, string sDadosMsg)
    {
        string result = default(string);
        Exception vbLogEx = null;
        try
        {
            sDadosMsg = lnc(c, sDadosMsg, 2);
            result = string.Empty;

            result = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);

            result = ExtractSjcReturn(c, result);
            result = AppendSjcConsultationUrl(c, result);
        }
        catch (Exception localException)
        {
            vbLogEx = localException;
            throw vbLogEx;
        }
        finally
        {
        }

        return result;
    }

    /// <summary>
    /// Type 5 cancel. The reply is unwrapped, but no consultation link is added.
    /// </summary>
    unsafe internal static string SendSjcCancelarNota(CConexaoSaoJoseDosCampos* c, string sURL, string sDadosMsg)
    {
        string result = default(string);
        Exception vbLogEx = null;
        try
        {
            sDadosMsg = lnc(c, sDadosMsg, 5);
            result = string.Empty;

            result = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
            result = ExtractSjcReturn(c, result);
        }
        catch (Exception localException)
        {
            vbLogEx = localException;
            throw vbLogEx;
        }
        finally
        {
        }

        return result;
    }

    /// <summary>
    /// Type 4 query, with the same unwrap and link steps as the other queries.
    /// </summary>
    unsafe internal static string SendSjcConsultarNotaAlt(CConexaoSaoJoseDosCampos* c, string sURL, string sDadosMsg)
    {
        string result = default(string);
        Exception vbLogEx = null;
        try
        {
            sDadosMsg = lnc(c, sDadosMsg, 4);
            result = string.Empty;

            result = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);

            result = ExtractSjcReturn(c, result);
            result = AppendSjcConsultationUrl(c, result);
        }
        catch (Exception localException)
        {
            vbLogEx = localException;
            throw vbLogEx;
        }
        finally
        {
        }

        return result;
    }

    /// <summary>
    /// Round-trips the text through XmlDocument, so the result is re-serialized and its formatting
    /// may differ from the input. Input that is not XML throws XmlException, which the catch throws
    /// again.
    /// </summary>
    unsafe internal static string NormalizeXmlInnerXml(CConexaoSaoJoseDosCampos* c, string sDadosMsg)
    {

        try
        {
            XmlDocument oDoc = new XmlDocument();
            oDoc.XmlResolver = null;
            oDoc.LoadXml(sDadosMsg);
            return oDoc.InnerXml;

        }
        catch (Exception ex)
        {
            throw ex;
        }

    }

    /// <summary>
    /// Type 3 query, again unwrapped and then given a consultation link when the reply holds a
    /// complete note.
    /// </summary>
    unsafe internal static string SendSjcConsultarRps(CConexaoSaoJoseDosCampos* c, string sURL, string sDadosMsg)
    {
        string result = default(string);
        Exception vbLogEx = null;
        try
        {
            sDadosMsg = lnc(c, sDadosMsg, 3);
            result = string.Empty;

            result = npo(sURL, "", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);

            result = ExtractSjcReturn(c, result);
            result = AppendSjcConsultationUrl(c, result);
        }
        catch (Exception localException)
        {
            vbLogEx = localException;
            throw vbLogEx;
        }
        finally
        {
        }

        return result;
    }
    /// <summary>
    /// Moves an RPS file into a CONTROL file. The control path is the RPS path with every RPS
    /// replaced by CONTROL, so lote_RPS_1.xml becomes lote_CONTROL_1.xml. The control file is a
    /// LoteInfo root with five empty placeholder elements, followed by a full copy of the RPS root.
    /// Every path that does not throw returns 0.
    /// </summary>
    unsafe internal static int WriteControlFile(CConexaoSIGISSWEB* c, string sArquivo)
    {
        int result = 0;

        if (!File.Exists(sArquivo))
        {
            return 0;
        }

        string ArqRetorno = sArquivo;
        // Replace is case-sensitive and affects every RPS in the full path string, including
        // folder names.
        string ArqControle = sArquivo.Replace("RPS", "CONTROL");
        if (File.Exists(ArqControle))
        {
            // An existing control file takes precedence: the new RPS file is deleted and the
            // earlier control data is kept as it was.
            File.Delete(sArquivo);
            return 0;
        }

        XmlDocument dadosNota = new XmlDocument();
        dadosNota.XmlResolver = null;
        // The source is parsed before anything is written, so a malformed RPS throws
        // CNFSAUTOException and leaves both files untouched.
        try { dadosNota.Load(sArquivo); }
        catch (Exception ex)
        {
            string errorMessage = ex.Message;
            throw new CNFSAUTOException(string.Format("Arquivo Xml não é bem-formado ou há algum problema desconhecido.\n{0}", errorMessage), -2147216614);
        }

        // The skeleton is written and closed first, then loaded back as an XmlDocument so the note
        // can be imported under LoteInfo.
        XmlTextWriter xmlArquivoControle = new XmlTextWriter(ArqControle, Encoding.UTF8);
        xmlArquivoControle.Formatting = Formatting.Indented;
        xmlArquivoControle.WriteStartElement("LoteInfo");
        xmlArquivoControle.WriteStartElement("ConseguiuEnviarLote");
        xmlArquivoControle.WriteEndElement();
        xmlArquivoControle.WriteStartElement("ConseguiuConsultarNFSe");
        xmlArquivoControle.WriteEndElement();
        xmlArquivoControle.WriteStartElement("GravouStatusFT");
        xmlArquivoControle.WriteEndElement();
        xmlArquivoControle.WriteStartElement("GravouProtocolo");
        xmlArquivoControle.WriteEndElement();
        xmlArquivoControle.WriteStartElement("TentouEnviarEmail");
        xmlArquivoControle.WriteEndElement();
        xmlArquivoControle.WriteEndElement();
        xmlArquivoControle.Flush();
        xmlArquivoControle.Close();

        XmlDocument docControle = new XmlDocument();
        docControle.XmlResolver = null;
        docControle.Load(ArqControle);

        XmlNode docControleNode = docControle.SelectSingleNode("/LoteInfo");
        if (docControleNode != null)
        {
            // ImportNode with deep set to true copies the whole RPS tree into the control
            // document. Appending a node that belongs to another document directly would throw.
            XmlNode nodeImport = docControle.ImportNode(dadosNota.DocumentElement, true);
            docControleNode.AppendChild(nodeImport);
        }

        docControle.Save(ArqControle);
        // The RPS file is deleted only after the control file has been saved, so a failure at any
        // earlier point keeps the source file.
        File.Delete(ArqRetorno);
        return result;
    }

    /// <summary>
    /// Sends the XML body as a POST with content type application/xml and the authorization value
    /// from lof, and returns lod's response text unchanged.
    /// </summary>
    unsafe internal static string PostXmlRequest(CConexaoSIGISSWEB* c, string sURL, string sDadosMsg)
    {
        string sMetodoHttp = "POST";
        string sContentTypeHeader = "application/xml";
        string sAutorizationHeader = lof(c);
        string sResp = lod(c, sMetodoHttp, sURL, sDadosMsg, sContentTypeHeader, sAutorizationHeader);
        return sResp;
    }

    /// <summary>
    /// Reads Numero, Serie and Justificativa from a Cancelamento root and appends them to sURL as
    /// path segments, so sURL must end where the number goes. Example: base B, number 15, series A
    /// and reason erro de valor give B15/serie/A/motivo/erro%20de%20valor. A missing element throws
    /// when InnerText is read.
    /// </summary>
    unsafe internal static string BuildCancelGetRequest(CConexaoSIGISSWEB* c, string sURL, string sDadosMsg)
    {
        //controle de cancelamento da NFSe deve ser utilizado a consulta + cancelamento
        XmlDocument oDoc = new XmlDocument();
        oDoc.XmlResolver = null;
        oDoc.LoadXml(sDadosMsg);

        string vNumero = EscapeUriParameter(c, oDoc.SelectSingleNode("/Cancelamento/Numero").InnerText);
        string vSerie = EscapeUriParameter(c, oDoc.SelectSingleNode("/Cancelamento/Serie").InnerText);
        string vMotivo = EscapeUriParameter(c, oDoc.SelectSingleNode("/Cancelamento/Justificativa").InnerText);
        sURL = string.Format("{0}{1}/serie/{2}/motivo/{3}", sURL, vNumero, vSerie, vMotivo);
        string sAutorizationHeader = lof(c);

        //necessario passar vazio no lugar da mensagem e no content type
        string sResp = lod(c, "GET", sURL, "", "", sAutorizationHeader);

        return sResp;
    }

    /// <summary>
    /// Same pattern as the cancel request: NumeroRPS 7 and SerieRPS 1 with base B give
    /// B7/serierps/1, sent as a GET with no body.
    /// </summary>
    unsafe internal static string BuildConsultaRpsRequest(CConexaoSIGISSWEB* c, string sURL, string sDadosMsg)
    {
        XmlDocument oDoc = new XmlDocument();
        oDoc.XmlResolver = null;
        oDoc.LoadXml(sDadosMsg);

        string vNumeroRPS = EscapeUriParameter(c, oDoc.SelectSingleNode("/Consulta/NumeroRPS").InnerText);
        string vSerieRPS = EscapeUriParameter(c, oDoc.SelectSingleNode("/Consulta/SerieRPS").InnerText);
        sURL = string.Format("{0}{1}/serierps/{2}", sURL, vNumeroRPS, vSerieRPS);
        string sAutorizationHeader = lof(c);

        //necessario passar vazio no lugar da mensagem e no content type
        string sResp = lod(c, "GET", sURL, "", "", sAutorizationHeader);

        return sResp;
    }

    /// <summary>
    /// Returns the notafiscal element of a control file as text, without its Extensions child when
    /// one is present and without any occurrence of the GetInvisibleMarker string. The paths are
    /// anchored at the root and case-sensitive. If LoteInfo has no notafiscal child, reading
    /// OuterXml throws.
    /// </summary>
    unsafe internal static string ReadControlFileWithoutExtensions(CConexaoSIGISSWEB* c, string sArquivoControle)
    {
        XmlDocument oDoc = new XmlDocument();
        oDoc.XmlResolver = null;
        oDoc.Load(sArquivoControle);
        XmlNode nodeItemXml = oDoc.SelectSingleNode("/LoteInfo/notafiscal");
        XmlNode nodeNfseXmlns = oDoc.SelectSingleNode("/LoteInfo/notafiscal/Extensions");
        if (!(nodeNfseXmlns == null))
            nodeItemXml.RemoveChild(nodeNfseXmlns);

        string nfse = nodeItemXml.OuterXml;
        return nfse.Replace(new string(GetInvisibleMarker()), "");
    }

    /// <summary>
    /// Slashes are removed rather than encoded, so a value cannot add path segments: A/B becomes
    /// AB. The rest is percent-encoded by Uri.EscapeDataString, so a space becomes %20.
    /// </summary>
    unsafe internal static string EscapeUriParameter(CConexaoSIGISSWEB* c, string sParametro)
    {
        sParametro = sParametro.Replace("/", "");
        return Uri.EscapeDataString(sParametro);
    }

    /// <summary>
    /// Adds an Erro element holding sValor under LoteInfo/ErrosDeEnvio. The first time, the
    /// container is created and appended to the node that mle returns for LoteInfo. Later calls
    /// reuse it, so errors accumulate in call order.
    /// </summary>
    unsafe internal static void AppendErrosDeEnvio(CConexaoSIGISSWEB* c, XmlDocument docControle, string sValor)
    {
        XmlNode nodeErros = docControle.SelectSingleNode("/LoteInfo/ErrosDeEnvio");
        if (nodeErros == null)
        {
            XmlElement eErros = docControle.CreateElement("ErrosDeEnvio");
            nodeErros = mle((CConexaoNFSeBase*)c, docControle.SelectSingleNode("/LoteInfo")).AppendChild(eErros);
        }
        AppendTextElement(c, nodeErros, "Erro", sValor);

    }

    /// <summary>
    /// A document node's OwnerDocument is null, so the document itself is used in that case. The
    /// value is added as a text node, so characters such as &amp; are escaped on serialization
    /// instead of being parsed as markup.
    /// </summary>
    unsafe internal static void AppendTextElement(CConexaoSIGISSWEB* c, XmlNode nodePai, string sTag, string sValor)
    {
        XmlDocument xmlDoc;
        if (nodePai.NodeType == XmlNodeType.Document)
        {
            xmlDoc = (XmlDocument)nodePai;
        }
        else
        {
            xmlDoc = nodePai.OwnerDocument;
        }

        XmlElement eElemento = xmlDoc.CreateElement(sTag);
        eElemento.AppendChild(xmlDoc.CreateTextNode(sValor));

        nodePai.AppendChild(eElemento);

    }

    /// <summary>
    /// Adds the nfse_3 default namespace to every IdentificacaoRps and Prestador opening tag
    /// written exactly without attributes. Tags that already carry attributes do not match and are
    /// left as they are.
    /// </summary>
    unsafe internal static string AddSimplissNamespaces(CConexaoSimplissWeb* c, string sDadosMsg)
    {
        sDadosMsg = sDadosMsg.Replace("<IdentificacaoRps>", "<IdentificacaoRps xmlns=\"http://www.sistema.com.br/Nfse/arquivos/nfse_3.xsd\">");
        return sDadosMsg.Replace("<Prestador>", "<Prestador xmlns=\"http://www.sistema.com.br/Nfse/arquivos/nfse_3.xsd\">");
    }
    unsafe internal static string GetSimplissCancelDateTagName(CConexaoSimplissWeb* c)
    {
        return "DataHoraCancelamento";
    }

    /// <summary>
    /// Lot sending: loq type 0 builds the message and npo sends it with the RecepcionarLoteRps
    /// action. CleanSimplissResponse type 0 then removes the Result wrapper, and lor post-processes
    /// what remains.
    /// </summary>
    unsafe internal static string SendSimplissRecepcionarLote(CConexaoSimplissWeb* c, string sURL, string sDadosMsg)
    {
        string result = default(string);
        Exception vbLogEx = null;
        try
        {
            sDadosMsg = loq(c, sDadosMsg, 0);
            result = string.Empty;

            result = npo(sURL, "http://www.sistema.com.br/Sistema.Ws.Nfse/INfseService/RecepcionarLoteRps", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
            result = CleanSimplissResponse(c, result, 0);
            result = lor(c, result);
        }
        catch (Exception localException)
        {
            vbLogEx = localException;
            throw vbLogEx;
        }
        finally
        {
        }

        return result;
    }

    /// <summary>
    /// Query by RPS. There is no cleaning step; only lor runs after the call.
    /// </summary>
    unsafe internal static string SendSimplissConsultarNfsePorRps(CConexaoSimplissWeb* c, string sURL, string sDadosMsg)
    {
        string result = default(string);
        Exception vbLogEx = null;
        try
        {
            sDadosMsg = loq(c, sDadosMsg, 3);
            result = string.Empty;

            result = npo(sURL, "http://www.sistema.com.br/Sistema.Ws.Nfse/INfseService/ConsultarNfsePorRps", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
            result = lor(c, result);
        }
        catch (Exception localException)
        {
            vbLogEx = localException;
            throw vbLogEx;
        }
        finally
        {
        }

        return result;
    }

    /// <summary>
    /// Cancel returns npo's reply as received, without CleanSimplissResponse or lor.
    /// </summary>
    unsafe internal static string SendSimplissCancelarNfse(CConexaoSimplissWeb* c, string sURL, string sDadosMsg)
    {
        string result = default(string);
        Exception vbLogEx = null;
        try
        {
            sDadosMsg = loq(c, sDadosMsg, 5);
            result = string.Empty;

            result = npo(sURL, "http://www.sistema.com.br/Sistema.Ws.Nfse/INfseService/CancelarNfse", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
        }
        catch (Exception localException)
        {
            vbLogEx = localException;
            throw vbLogEx;
        }
        finally
        {
        }

        return result;
    }

    /// <summary>
    /// Lot-status query. Cleaning with type 4 removes the ConsultarSituacaoLoteRpsResult wrapper
    /// before lor runs.
    /// </summary>
    unsafe internal static string SendSimplissConsultarSituacaoLote(CConexaoSimplissWeb* c, string sURL, string sDadosMsg)
    {
        string result = default(string);
        Exception vbLogEx = null;
        try
        {
            sDadosMsg = loq(c, sDadosMsg, 4);
            result = string.Empty;

            result = npo(sURL, "http://www.sistema.com.br/Sistema.Ws.Nfse/INfseService/ConsultarSituacaoLoteRps", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
            result = CleanSimplissResponse(c, result, 4);
            result = lor(c, result);
        }
        catch (Exception localException)
        {
            vbLogEx = localException;
            throw vbLogEx;
        }
        finally
        {
        }

        return result;
    }

    /// <summary>
    /// Returns the URLConsulta text, or an empty string when the document has no such node.
    /// </summary>
    unsafe internal static string GetSimplissConsultaUrl(CConexaoSimplissWeb* c, XmlDocument A_0)
    {
        XmlNode oNode = mlf((CConexaoNFSeBase*)c, "URLConsulta", A_0, 0, "");
        if (oNode == null)
        {
            return "";
        }
        else
        {
            return oNode.InnerText;
        }
    }

    /// <summary>
    /// mkz is applied to sDadosMsg first. A second call, to ConsultarLoteRps, is made only when the
    /// result contains Situacao 4 written exactly with the nfse_3 namespace declaration; a prefixed
    /// or differently attributed Situacao does not match. Otherwise mkz's text is returned with
    /// ConsultarSituacaoLoteRpsResult renamed to ConsultarLoteRpsResposta.
    /// </summary>
    unsafe internal static string SendSimplissConsultarLoteRps(CConexaoSimplissWeb* c, string sURL, string sDadosMsg)
    {
        string result;
        string sValorRetorno = mkz((CConexaoNFSeBase*)c, sDadosMsg);
        //'se nao tiver erro nem aviso (retorno normal) tenta consultar o protocolo pelo ConsultarLoteRps
        if (sValorRetorno.Contains("<Situacao xmlns=\"http://www.sistema.com.br/Nfse/arquivos/nfse_3.xsd\">4</Situacao>"))
        {
            try
            {
                sDadosMsg = loq(c, sDadosMsg, 2);
                // The rename runs after loq, so it applies to whatever loq produced, in both the
                // opening and closing tags.
                sDadosMsg = sDadosMsg.Replace("ConsultarSituacaoLoteRpsEnvio", "ConsultarLoteRpsEnvio");
                sValorRetorno = npo(sURL, "http://www.sistema.com.br/Sistema.Ws.Nfse/INfseService/ConsultarLoteRps", sDadosMsg, (CConexaoNFSeBase*)c, true, false, false, false);
                sValorRetorno = lor(c, sValorRetorno);
                result = sValorRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }
        else
        {
            return sValorRetorno.Replace("ConsultarSituacaoLoteRpsResult", "ConsultarLoteRpsResposta");
        }
    }

    /// <summary>
    /// Same approach as AddSimplissNamespaces, but for Protocolo and Prestador opening tags without
    /// attributes.
    /// </summary>
    unsafe internal static string AddSimplissPrefixNamespaces(CConexaoSimplissWeb* c, string sDadosMsg)
    {
        sDadosMsg = sDadosMsg.Replace("<Protocolo>", "<Protocolo xmlns=\"http://www.sistema.com.br/Nfse/arquivos/nfse_3.xsd\">");
        return sDadosMsg.Replace("<Prestador>", "<Prestador xmlns=\"http://www.sistema.com.br/Nfse/arquivos/nfse_3.xsd\">");
    }

    /// <summary>
    /// Removes the lower-case utf-8 declaration and every tc: substring, in text as well as in tag
    /// names, so tc:Numero becomes Numero. Types 0 and 4 also remove their Result wrapper tags and
    /// keep the children in place. Other types get only the two common steps.
    /// </summary>
    unsafe internal static string CleanSimplissResponse(CConexaoSimplissWeb* c, string sMensagemXml, uint uiTipoRequest)
    {

        sMensagemXml = sMensagemXml.Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
        sMensagemXml = sMensagemXml.Replace("tc:", "");

        switch (uiTipoRequest)
        {
            case 0:
                //Manipula retornorecepcionarlote
                sMensagemXml = sMensagemXml.Replace("<RecepcionarLoteRpsResult>", "");
                sMensagemXml = sMensagemXml.Replace("</RecepcionarLoteRpsResult>", "");
                break;
            case 4:
                //tratar o xml do consultarlote
                sMensagemXml = sMensagemXml.Replace("<ConsultarSituacaoLoteRpsResult>", "");
                sMensagemXml = sMensagemXml.Replace("</ConsultarSituacaoLoteRpsResult>", "");
                break;
        }

        return sMensagemXml;
    }


    /// <summary>
    /// Sets fixed xsi, xsd and default namespace declarations, and takes versao from jhp. A null
    /// element is ignored.
    /// </summary>
    unsafe internal static void SetSimplissHeaderAttributes(CConexaoSimplissWeb* c, XmlElement eCabec)
    {
        if (eCabec != null)
        {
            eCabec.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            eCabec.SetAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
            eCabec.SetAttribute("xmlns", "http://www.sistema.com.br/Nfse/arquivos/nfse_3.xsd");
            string sVersao = jhp((CConexaoNFSeBase*)c);
            eCabec.SetAttribute("versao", sVersao);
        }
    }


    /// <summary>
    /// The attribute name here is lower-case id, while the SJC and SpeedGov methods use Id. Lot 7
    /// gives Lote_7, and the nfse_3 default namespace is added.
    /// </summary>
    unsafe internal static void SetSimplissLoteAttributes(CConexaoSimplissWeb* c, XmlElement eLote, string sNumLote)
    {
        if (eLote != null)
        {
            string sId = string.Format("Lote_{0}", sNumLote);
            eLote.SetAttribute("id", sId);
            eLote.SetAttribute("xmlns", "http://www.sistema.com.br/Nfse/arquivos/nfse_3.xsd");
        }
    }

    /// <summary>
    /// The namespace getters below return constants and do not read the connection pointer. Three
    /// pairs return identical text: the two EnviarLoteRps getters, the two Tipos getters and the
    /// two Xmldsig getters.
    /// </summary>
    unsafe internal static string GetXsiNamespace(CConexaoSpeedGov* c)
    {
        return "http://www.w3.org/2001/XMLSchema-instance";
    }


    unsafe internal static string GetCabecalhoNamespace(CConexaoSpeedGov* c)
    {
        return "http://ws.speedgov.com.br/cabecalho_v1.xsd";
    }


    unsafe internal static string GetTiposNamespace(CConexaoSpeedGov* c)
    {
        return "http://ws.speedgov.com.br/tipos_v1.xsd";
    }


    unsafe internal static string GetXmldsigNamespace(CConexaoSpeedGov* c)
    {
        return "http://www.w3.org/2000/09/xmldsig#";
    }


    unsafe internal static string GetEnviarLoteRpsEnvioNamespace(CConexaoSpeedGov* c)
    {
        return "http://ws.speedgov.com.br/enviar_lote_rps_envio_v1.xsd";
    }


    unsafe internal static string GetEnviarLoteRpsNamespace(CConexaoSpeedGov* c)
    {
        return "http://ws.speedgov.com.br/enviar_lote_rps_envio_v1.xsd";
    }


    unsafe internal static string GetTiposSchemaNamespace(CConexaoSpeedGov* c)
    {
        return "http://ws.speedgov.com.br/tipos_v1.xsd";
    }


    unsafe internal static string GetXmldsigSchemaNamespace(CConexaoSpeedGov* c)
    {
        return "http://www.w3.org/2000/09/xmldsig#";
    }


    /// <summary>
    /// Only the Id is set here, with no versao or namespace. Lot 3 gives Lote_3.
    /// </summary>
    unsafe internal static void SetSpeedGovLoteId(CConexaoSpeedGov* c, XmlElement eLote, string sNumLote)
    {
        if (eLote != null)
        {
            string sId = string.Format("Lote_{0}", sNumLote);
            eLote.SetAttribute("Id", sId);
        }
    }


    unsafe internal static string GetDataHoraTagName(CConexaoSpeedGov* c)
    {
        return "DataHora";
    }


    /// <summary>
    /// Wraps a message and a header in a SOAP body. iEnum picks the operation element name, and
    /// both parts are HTML-encoded and placed as text inside header and parameters. Example: type 2
    /// gives a ConsultarLoteRps element. An iEnum outside 0, 2, 3, 4 and 5 leaves sMetodo empty,
    /// producing an element named nfse: with no local name.
    /// </summary>
    unsafe internal static string BuildSpeedGovEnvelope(CConexaoSpeedGov* c, string sMensagemXml, int iEnum, string sCabecalhoMsg)
    {

        string sMetodo = string.Empty;
        //Define qual será o método baseado no enumerador.

        switch (iEnum)
        {
            case 0:
                //Envio(0),
                sMetodo = "RecepcionarLoteRps";
                break;
            case 2:
                //Consulta Lote(2),
                sMetodo = "ConsultarLoteRps";
                break;
            case 4:
                //Consulta Situação Lote (4),
                sMetodo = "ConsultarSituacaoLoteRps";
                break;
            case 3:
                //Consulta Nota (3),
                sMetodo = "ConsultarNfsePorRps";
                break;
            case 5:
                //Cancelamento(5);
                sMetodo = "CancelarNfse";
                // Only cancel gets a declaration, and it is added before encoding, so it travels
                // as escaped text at the start of parameters. A message that already has one would
                // carry two.
                sMensagemXml = sMensagemXml.Insert(0, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                break;
        }

        //Tratamento dos caracteres
        string sDadosMsg = WebUtility.HtmlEncode(sMensagemXml);
        string sCabecalho = WebUtility.HtmlEncode(sCabecalhoMsg);

        //Envia a mensagem já no formato do SOAP (Envelope + Body).
        return string.Format("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:nfse=\"http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd\"><soapenv:Header/><soapenv:Body><nfse:{0}><header>{1}</header><parameters>{2}</parameters></nfse:{0}></soapenv:Body></soapenv:Envelope>", sMetodo, sCabecalho, sDadosMsg);
    }
}
