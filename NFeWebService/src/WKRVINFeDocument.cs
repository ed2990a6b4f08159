/*
 * Wraps one XmlDocument and cuts standalone documents out of it. Getters find container elements
 * such as EnviosSefaz and RetornosSefaz by tag name. Most Monta_ methods then search under them
 * with NFe-prefixed XPath through Module1.prv, which returns a node list, and Module1.pru, which
 * returns a single node. The XML found is joined into a string behind an XML declaration and
 * parsed into a fresh whitespace-preserving document. A document must be set through a constructor
 * or SetXMLNFe first, and every Monta_ method except Monta_WKRadarRVI throws when the parts it
 * needs are missing.
 */
using System;
using System.Xml;

internal class WKRVINFeDocument
{
    /// <summary>
    /// Source document read by every getter and Monta_ method. SetXMLNFe replaces it wholesale.
    /// </summary>
    protected XmlDocument m_docWKRadarRVINFe;

    public WKRVINFeDocument(XmlDocument docWKRadarRVINFe)
    {
        this.m_docWKRadarRVINFe = docWKRadarRVINFe;
    }

    /// <summary>
    /// Parses the document straight from a byte pointer and length by delegating to SetXMLNFe.
    /// </summary>
    public unsafe WKRVINFeDocument(byte* cXML, int iTamanhoXML)
    {
        this.SetXMLNFe(cXML, iTamanhoXML);
    }

    public void SetXMLNFe(XmlDocument docWKRadarRVINFe)
    {
        this.m_docWKRadarRVINFe = docWKRadarRVINFe;
    }

    public unsafe void SetXMLNFe(byte* cXML, int iTamanhoXML)
    {
        // The field is replaced before Load runs, so if Load throws, the instance is left with an
        // empty document rather than the previous one.
        this.m_docWKRadarRVINFe = new XmlDocument();
        this.m_docWKRadarRVINFe.Load(Module1.prj(cXML, iTamanhoXML));
        // Keeps this instance reachable until the load has finished.
        GC.KeepAlive(this);
    }

    public XmlNode GetNodeEnviosSefaz()
    {
        // GetElementsByTagName matches the qualified Name across the whole document, so a prefixed
        // element such as nfe:EnviosSefaz is not found. When several elements match, the first in
        // document order is used.
        XmlNodeList elementsByTagName = this.m_docWKRadarRVINFe.GetElementsByTagName("EnviosSefaz");
        if (elementsByTagName != null)
        {
            // The list indexer returns null for index 0 when nothing matched, so each of these
            // getters returns null for a missing element instead of throwing.
            return elementsByTagName[0];
        }
        return null;
    }

    public XmlNode GetNodeRetornosSefaz()
    {
        XmlNodeList elementsByTagName = this.m_docWKRadarRVINFe.GetElementsByTagName("RetornosSefaz");
        if (elementsByTagName != null)
        {
            return elementsByTagName[0];
        }
        return null;
    }

    public XmlNode GetNodeControleExecucao()
    {
        XmlNodeList elementsByTagName = this.m_docWKRadarRVINFe.GetElementsByTagName("ControleExecucao");
        if (elementsByTagName != null)
        {
            return elementsByTagName[0];
        }
        return null;
    }

    public XmlNode GetNodeRetornosSATSefaz()
    {
        // Looks for the EnvioVendaAutorizacao element, whose content Monta_CFe turns into a
        // document.
        XmlNodeList elementsByTagName = this.m_docWKRadarRVINFe.GetElementsByTagName("EnvioVendaAutorizacao");
        if (elementsByTagName != null)
        {
            return elementsByTagName[0];
        }
        return null;
    }

    public XmlNode GetNodeRetornosCancSATSefaz()
    {
        // Looks for CancelamentoAutorizacao, whose content Monta_CFeCanc turns into a document.
        XmlNodeList elementsByTagName = this.m_docWKRadarRVINFe.GetElementsByTagName("CancelamentoAutorizacao");
        if (elementsByTagName != null)
        {
            return elementsByTagName[0];
        }
        return null;
    }

    public XmlDocument Monta_WKRadarRVI()
    {
        XmlDocument document1 = new XmlDocument();
        document1.PreserveWhitespace = true;
        // Reparsing OuterXml yields a separate copy, so edits to the result leave the wrapped
        // document untouched. Whitespace survives only as far as the source document kept it.
        document1.LoadXml(this.m_docWKRadarRVINFe.OuterXml);
        return document1;
    }

    public XmlDocument Monta_NFe()
    {
        // Takes the first element named NFe anywhere in the document. With none, the indexer
        // yields null and reading OuterXml throws NullReferenceException.
        string str = this.m_docWKRadarRVINFe.GetElementsByTagName("NFe")[0].OuterXml;
        string xml = string.Format("<?xml version='1.0' encoding='UTF-8' ?>{0}", str);
        XmlDocument document = new XmlDocument();
        document.PreserveWhitespace = true;
        document.LoadXml(xml);
        return document;
    }

    /// <summary>
    /// Builds a procEventoNFe for event type iTipoEvento. It first takes the reply retEvento with
    /// the highest nSeqEvento, then pairs it with the request evento that carries the same
    /// nSeqEvento.
    /// </summary>
    public XmlDocument Monta_eventoProc(int iTipoEvento)
    {
        XmlNodeList list;
        XmlNode oldChild = this.GetNodeRetornosSefaz();
        if (oldChild == null)
        {
            // Without RetornosSefaz there is no reply to pair, so the method fails before any
            // search.
            throw new Exception("Não há envio esperado para o retorno de Evento");
        }
        XmlNode nodeEnviosSefaz = this.GetNodeEnviosSefaz();
        int num = 0;
        string str = null;
        string str2 = null;
        // iTipoEvento is written into the predicate as a bare number, so tpEvento is compared
        // numerically. For example, 5 gives [NFe:infEvento/NFe:tpEvento = 5].
        string xpath = string.Format("./NFe:retEnvEvento/NFe:retEvento[NFe:infEvento/NFe:tpEvento = {0}]", iTipoEvento);
        string str4 = Module1.ndf();
        XmlDocument docNode = this.m_docWKRadarRVINFe;
        string nsPreFix = "NFe";
        string nsURI = str4;
        XmlElement nodeBase = (XmlElement) oldChild;
        XmlNodeList list2 = Module1.prv(docNode, nodeBase, nsPreFix, nsURI, xpath);
        // An empty reply list triggers a second search inside retConsSitNFe/procEventoNFe under
        // the same RetornosSefaz node.
        if (list2.Count == 0)
        {
            string str6 = string.Format("./NFe:retConsSitNFe/NFe:procEventoNFe/NFe:retEvento[NFe:infEvento/NFe:tpEvento = {0}]", iTipoEvento);
            string str7 = Module1.ndf();
            string str8 = "NFe";
            nodeBase = (XmlElement) oldChild;
            list2 = Module1.prv(this.m_docWKRadarRVINFe, nodeBase, str8, str7, str6);
        }
        // Requests are first searched under EnviosSefaz/envEvento. With no EnviosSefaz, the list
        // stays null and the fallback below runs.
        if (nodeEnviosSefaz != null)
        {
            string str9 = string.Format("./NFe:envEvento/NFe:evento[NFe:infEvento/NFe:tpEvento = {0}]", iTipoEvento);
            string str10 = Module1.ndf();
            string str11 = "NFe";
            nodeBase = (XmlElement) nodeEnviosSefaz;
            list = Module1.prv(this.m_docWKRadarRVINFe, nodeBase, str11, str10, str9);
        }
        else
        {
            list = null;
        }
        // The fallback looks for evento inside retConsSitNFe/procEventoNFe under RetornosSefaz,
        // where the replies may also have been found.
        if ((list == null) || (list.Count == 0))
        {
            string str12 = string.Format("./NFe:retConsSitNFe/NFe:procEventoNFe/NFe:evento[NFe:infEvento/NFe:tpEvento = {0}]", iTipoEvento);
            string str13 = Module1.ndf();
            string str14 = "NFe";
            nodeBase = (XmlElement) oldChild;
            list = Module1.prv(this.m_docWKRadarRVINFe, nodeBase, str14, str13, str12);
        }
        // The test is strictly greater-than and num starts at 0, so on equal sequences the first
        // reply is kept and a reply with a sequence of 0 or below is never chosen. For example,
        // replies numbered 1, 3, 2 leave num = 3 and that reply's XML in str2. int.Parse throws
        // FormatException on non-numeric text.
        foreach (XmlNode node3 in list2)
        {
            string str16 = "./NFe:infEvento/NFe:nSeqEvento";
            string str18 = Module1.ndf();
            string str17 = "NFe";
            nodeBase = (XmlElement) node3;
            XmlNode node4 = Module1.pru(this.m_docWKRadarRVINFe, nodeBase, str17, str18, str16);
            if ((node4 != null) && (int.Parse(node4.InnerText) > num))
            {
                num = int.Parse(node4.InnerText);
                str2 = node3.OuterXml;
            }
        }
        // The loop has no break, so when several requests carry sequence num, the last one wins.
        foreach (XmlNode node5 in list)
        {
            string str20 = "./NFe:infEvento/NFe:nSeqEvento";
            string str21 = Module1.ndf();
            string str22 = "NFe";
            nodeBase = (XmlElement) node5;
            XmlNode node6 = Module1.pru(this.m_docWKRadarRVINFe, nodeBase, str22, str21, str20);
            if ((node6 != null) && (int.Parse(node6.InnerText) == num))
            {
                str = node5.OuterXml;
            }
        }
        // Both halves must be found. A sequence present on only one side, or no reply at all,
        // lands on the throw below.
        if ((str != null) && (str2 != null))
        {
            // The request evento goes before the reply retEvento, inside a wrapper with a fixed
            // versao of 1.00.
            string xml = string.Format("<?xml version='1.0' encoding='UTF-8' ?><procEventoNFe xmlns='http://www.portalfiscal.inf.br/nfe' versao='{0}'>{1}{2}</procEventoNFe>", "1.00", str, str2);
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;
            document.LoadXml(xml);
            GC.KeepAlive(this);
            return document;
        }
        throw new Exception("Não há envio esperado para o retorno de Evento");
    }

    /// <summary>
    /// Returns the authorization protNFe as its own document. Children of RetornosSefaz are checked
    /// in document order. The search ends at the first child named retConsReciNFe, retConsSitNFe or
    /// retEnviNFe whose protNFe/infProt/cStat is accepted and which holds a protNFe.
    /// </summary>
    public XmlDocument Monta_protNFe()
    {
        string str = null;
        XmlNode node = this.GetNodeRetornosSefaz();
        if (node != null)
        {
            foreach (XmlNode node2 in node.ChildNodes)
            {
                if (node2 == null)
                {
                    continue;
                }
                // Names are compared in full, including any prefix, so a prefixed child matches no
                // branch and is skipped.
                if (string.Compare(node2.Name, "retConsReciNFe") == 0)
                {
                    string str3 = "./NFe:protNFe/NFe:infProt/NFe:cStat";
                    string str9 = Module1.ndf();
                    string nsPreFix = "NFe";
                    XmlElement nodeBase = (XmlElement) node2;
                    XmlNode node5 = Module1.pru(this.m_docWKRadarRVINFe, nodeBase, nsPreFix, str9, str3);
                    if (node5 == null)
                    {
                        continue;
                    }
                    // A cStat is accepted when Module1.rdm or Module1.rbo returns true for its
                    // integer value. Convert.ToInt32 throws FormatException on non-numeric text
                    // instead of skipping the child.
                    if (!Module1.rdm(Convert.ToInt32(node5.InnerText)) && !Module1.rbo(Convert.ToInt32(node5.InnerText)))
                    {
                        continue;
                    }
                    string str10 = "./NFe:protNFe";
                    string str12 = Module1.ndf();
                    nodeBase = (XmlElement) node2;
                    XmlNode node6 = Module1.pru(this.m_docWKRadarRVINFe, nodeBase, "NFe", str12, str10);
                    if (node6 == null)
                    {
                        continue;
                    }
                    str = node6.OuterXml;
                    // Stops at the first accepted child, so later replies are ignored even if they
                    // also carry an accepted protocol.
                    break;
                }
                if (string.Compare(node2.Name, "retConsSitNFe") == 0)
                {
                    XmlNode node7 = Module1.pru(this.m_docWKRadarRVINFe, (XmlElement) node2, "NFe", Module1.ndf(), "./NFe:protNFe/NFe:infProt/NFe:cStat");
                    if (node7 == null)
                    {
                        continue;
                    }
                    if (!Module1.rdm(Convert.ToInt32(node7.InnerText)) && !Module1.rbo(Convert.ToInt32(node7.InnerText)))
                    {
                        continue;
                    }
                    string str12 = "./NFe:protNFe[1]";
                    XmlNode node4 = Module1.pru(this.m_docWKRadarRVINFe, (XmlElement) node2, "NFe", Module1.ndf(), str12);
                    if (node4 == null)
                    {
                        continue;
                    }
                    str = node4.OuterXml;
                    break;
                }
                // Any child other than the three handled names is passed over. A retEnviNFe
                // without cStat falls through to the next child.
                if (string.Compare(node2.Name, "retEnviNFe") != 0)
                {
                    continue;
                }
                XmlNode node8 = Module1.pru(this.m_docWKRadarRVINFe, (XmlElement) node2, "NFe", Module1.ndf(), "./NFe:protNFe/NFe:infProt/NFe:cStat");
                if (node8 != null)
                {
                    if (!Module1.rdm(Convert.ToInt32(node8.InnerText)) && !Module1.rbo(Convert.ToInt32(node8.InnerText)))
                    {
                        continue;
                    }
                    string str9 = "./NFe:protNFe[1]";
                    XmlNode node4 = Module1.pru(this.m_docWKRadarRVINFe, (XmlElement) node2, "NFe", Module1.ndf(), str9);
                    if (node4 == null)
                    {
                        continue;
                    }
                    str = node4.OuterXml;
                    break;
                }
            }
        }
        // str is still null when no child qualified, including when RetornosSefaz is absent.
        if (str != null)
        {
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;
            document.LoadXml(string.Format("<?xml version='1.0' encoding='UTF-8' ?>{0}", str));
            GC.KeepAlive(this);
            return document;
        }
        throw new Exception("Não há protocolo de autorização para esta NF-e");
    }

    /// <summary>
    /// Builds an nfeProc holding the invoice and its protocol. protNFe is chosen by the same rules
    /// as in Monta_protNFe and then combined with the document's NFe element.
    /// </summary>
    public XmlDocument Monta_procNFe()
    {
        string str = null;
        XmlNode node = this.GetNodeRetornosSefaz();
        if (node != null)
        {
            foreach (XmlNode node2 in node.ChildNodes)
            {
                if (node2 == null)
                {
                    continue;
                }
                if (string.Compare(node2.Name, "retConsReciNFe") == 0)
                {
                    string str2 = "./NFe:protNFe/NFe:infProt/NFe:cStat";
                    string str8 = Module1.ndf();
                    string nsPreFix = "NFe";
                    XmlElement nodeBase = (XmlElement) node2;
                    XmlNode node5 = Module1.pru(this.m_docWKRadarRVINFe, nodeBase, nsPreFix, str8, str2);
                    if (node5 == null)
                    {
                        continue;
                    }
                    if (!Module1.rdm(Convert.ToInt32(node5.InnerText)) && !Module1.rbo(Convert.ToInt32(node5.InnerText)))
                    {
                        continue;
                    }
                    string str9 = "./NFe:protNFe";
                    string str12 = Module1.ndf();
                    nodeBase = (XmlElement) node2;
                    XmlNode node6 = Module1.pru(this.m_docWKRadarRVINFe, nodeBase, "NFe", str12, str9);
                    if (node6 == null)
                    {
                        continue;
                    }
                    str = node6.OuterXml;
                    break;
                }
                if (string.Compare(node2.Name, "retConsSitNFe") == 0)
                {
                    XmlNode node7 = Module1.pru(this.m_docWKRadarRVINFe, (XmlElement) node2, "NFe", Module1.ndf(), "./NFe:protNFe/NFe:infProt/NFe:cStat");
                    if (node7 == null)
                    {
                        continue;
                    }
                    if (!Module1.rdm(Convert.ToInt32(node7.InnerText)) && !Module1.rbo(Convert.ToInt32(node7.InnerText)))
                    {
                        continue;
                    }
                    string str10 = "./NFe:protNFe[1]";
                    XmlNode node4 = Module1.pru(this.m_docWKRadarRVINFe, (XmlElement) node2, "NFe", Module1.ndf(), str10);
                    if (node4 == null)
                    {
                        continue;
                    }
                    str = node4.OuterXml;
                    break;
                }
                if (string.Compare(node2.Name, "retEnviNFe") != 0)
                {
                    continue;
                }
                XmlNode node8 = Module1.pru(this.m_docWKRadarRVINFe, (XmlElement) node2, "NFe", Module1.ndf(), "./NFe:protNFe/NFe:infProt/NFe:cStat");
                if (node8 != null)
                {
                    if (!Module1.rdm(Convert.ToInt32(node8.InnerText)) && !Module1.rbo(Convert.ToInt32(node8.InnerText)))
                    {
                        continue;
                    }
                    string str9 = "./NFe:protNFe[1]";
                    XmlNode node4 = Module1.pru(this.m_docWKRadarRVINFe, (XmlElement) node2, "NFe", Module1.ndf(), str9);
                    if (node4 == null)
                    {
                        continue;
                    }
                    str = node4.OuterXml;
                    break;
                }
            }
        }
        if (str != null)
        {
            // Uses the first NFe and the first infNFe in the whole document. If either is missing,
            // or infNFe has no versao attribute, the following lines throw NullReferenceException.
            XmlNode node9 = this.m_docWKRadarRVINFe.GetElementsByTagName("NFe")[0];
            XmlNode node10 = this.m_docWKRadarRVINFe.GetElementsByTagName("infNFe")[0];
            string key = "versao";
            string primaryScript = node10.Attributes[key].Value;
            string outerXml = node9.OuterXml;
            // nfeProc copies its versao from infNFe, and the invoice is placed before the
            // protocol.
            string xml = string.Format("<?xml version='1.0' encoding='UTF-8' ?><nfeProc xmlns='http://www.portalfiscal.inf.br/nfe' versao='{0}'>{1}{2}</nfeProc>", primaryScript, outerXml, str);
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;
            document.LoadXml(xml);
            GC.KeepAlive(this);
            return document;
        }
        throw new Exception("Não há protocolo de autorização para esta NF-e");
    }

    /// <summary>
    /// Pairs a cancNFe request from EnviosSefaz with a retCancNFe reply from RetornosSefaz inside a
    /// procCancNFe wrapper.
    /// </summary>
    public XmlDocument Monta_procNFeCanc()
    {
        XmlNode node2 = null;
        XmlNode nodeEnviosSefaz = this.GetNodeEnviosSefaz();
        if (nodeEnviosSefaz != null)
        {
            foreach (XmlNode node3 in nodeEnviosSefaz.ChildNodes)
            {
                if (node3 == null)
                {
                    continue;
                }
                // No break here, so when several cancNFe children exist the last one is kept. The
                // reply loop below does the same.
                if (string.Compare(node3.Name, "cancNFe") == 0)
                {
                    node2 = node3;
                }
            }
        }
        XmlNode node4 = null;
        XmlNode nodeRetornosSefaz = this.GetNodeRetornosSefaz();
        if (nodeRetornosSefaz != null)
        {
            foreach (XmlNode node in nodeRetornosSefaz.ChildNodes)
            {
                if (node == null)
                {
                    continue;
                }
                if (string.Compare(node.Name, "retCancNFe") == 0)
                {
                    node4 = node;
                }
            }
        }
        if ((node2 != null) && (node4 != null))
        {
            XmlAttributeCollection attributes = node2.Attributes;
            // versao comes from the request element, and a request without that attribute throws
            // NullReferenceException here.
            string str = attributes["versao"].Value;
            string outerXml = node4.OuterXml;
            string str4 = node2.OuterXml;
            // The request goes before the reply inside the wrapper.
            string xml = string.Format("<?xml version='1.0' encoding='UTF-8' ?><procCancNFe xmlns='http://www.portalfiscal.inf.br/nfe' versao='{0}'>{1}{2}</procCancNFe>", str, str4, outerXml);
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;
            document.LoadXml(xml);
            return document;
        }
        throw new Exception("Não há envio ou retorno de cancelamento para esta NF-e");
    }

    /// <summary>
    /// Same pairing as Monta_procNFeCanc, but for inutNFe and retInutNFe, wrapped in procInutNFe.
    /// </summary>
    public XmlDocument Monta_procInutNFe()
    {
        XmlNode node2 = null;
        XmlNode nodeEnviosSefaz = this.GetNodeEnviosSefaz();
        if (nodeEnviosSefaz != null)
        {
            foreach (XmlNode node3 in nodeEnviosSefaz.ChildNodes)
            {
                if (node3 == null)
                {
                    continue;
                }
                if (string.Compare(node3.Name, "inutNFe") == 0)
                {
                    node2 = node3;
                    // Unlike the cancellation search, break keeps the first matching request, and
                    // the reply loop also stops at its first match.
                    break;
                }
            }
        }
        XmlNode node4 = null;
        XmlNode nodeRetornosSefaz = this.GetNodeRetornosSefaz();
        if (nodeRetornosSefaz != null)
        {
            foreach (XmlNode node in nodeRetornosSefaz.ChildNodes)
            {
                if (node == null)
                {
                    continue;
                }
                if (string.Compare(node.Name, "retInutNFe") == 0)
                {
                    node4 = node;
                    break;
                }
            }
        }
        if ((node2 != null) && (node4 != null))
        {
            XmlAttributeCollection attributes = node2.Attributes;
            string str = attributes["versao"].Value;
            string outerXml = node4.OuterXml;
            string str4 = node2.OuterXml;
            string xml = string.Format("<?xml version='1.0' encoding='UTF-8' ?><procInutNFe xmlns='http://www.portalfiscal.inf.br/nfe' versao='{0}'>{1}{2}</procInutNFe>", str, str4, outerXml);
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;
            document.LoadXml(xml);
            return document;
        }
        throw new Exception("Não há envio ou retorno de inutilização para esta NF-e");
    }

    /// <summary>
    /// Returns the first retConsSitNFe under RetornosSefaz whose cStat equals sStat.
    /// </summary>
    public XmlDocument Monta_retConsSitNFe(string sStat)
    {
        XmlNode nodeRetornosSefaz = this.GetNodeRetornosSefaz();
        // sStat is inserted into the XPath text as is, so "100" gives [NFe:cStat = 100], a numeric
        // comparison. sStat must therefore form a valid expression once inserted.
        string xpath = string.Format("./NFe:retConsSitNFe[NFe:cStat = {0}]", sStat);
        string str2 = Module1.ndf();
        string nsPreFix = "NFe";
        XmlElement nodeBase = (XmlElement) nodeRetornosSefaz;
        XmlNodeList list2 = Module1.prv(this.m_docWKRadarRVINFe, nodeBase, nsPreFix, str2, xpath);
        // A null list or one with no match ends in the exception below.
        if ((list2 == null) || (list2.Count <= 0))
        {
            throw new Exception("Não há nó retConsSitNFe para esta NF-e");
        }
        string outerXml = list2[0].OuterXml;
        string xml = string.Format("<?xml version='1.0' encoding='UTF-8' ?>{0}", outerXml);
        XmlDocument document = new XmlDocument();
        document.PreserveWhitespace = true;
        document.LoadXml(xml);
        GC.KeepAlive(this);
        return document;
    }

    /// <summary>
    /// Builds a document from the content of EnvioVendaAutorizacao, not from the element itself.
    /// </summary>
    public XmlDocument Monta_CFe()
    {
        XmlNode nodeRetornosSATSefaz = this.GetNodeRetornosSATSefaz();
        if (nodeRetornosSATSefaz != null)
        {
            string innerXml = nodeRetornosSATSefaz.InnerXml;
            string xml = string.Format("<?xml version='1.0' encoding='UTF-8' ?>{0}", innerXml);
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;
            // LoadXml needs exactly one root element. Empty content, plain text or several
            // top-level elements throw XmlException.
            document.LoadXml(xml);
            return document;
        }
        throw new Exception("Não há protocolo de autorização para esta CF-e");
    }

    /// <summary>
    /// Same as Monta_CFe, but using the content of CancelamentoAutorizacao.
    /// </summary>
    public XmlDocument Monta_CFeCanc()
    {
        XmlNode nodeRetornosCancSATSefaz = this.GetNodeRetornosCancSATSefaz();
        if (nodeRetornosCancSATSefaz != null)
        {
            string innerXml = nodeRetornosCancSATSefaz.InnerXml;
            string xml = string.Format("<?xml version='1.0' encoding='UTF-8' ?>{0}", innerXml);
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;
            document.LoadXml(xml);
            return document;
        }
        throw new Exception("Não há envio ou retorno de cancelamento para esta NF-e");
    }
}
