/*
 * Helpers for per-provider NFS-e connections, each taking a pointer to a provider connection
 * structure and shaping XML messages. Most set namespace, version or Id attributes on request
 * elements, return fixed element names, or pull values out of response documents through mle, mlf
 * and prp. Several build a control file beside an RPS file: the path swaps "RPS" for "CONTROL", a
 * LoteInfo skeleton with empty status flags is written, the RPS root is imported under it and the
 * RPS file is deleted. An existing control file instead means the RPS file is only deleted. Send
 * paths chain steps: kqx uses kqs then mks, kus runs kuo, jkj, npo, kup and kum in that order, and
 * ktz and kud both delegate to ktw.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.IO;
using System.Text;
using System.Xml.Schema;
using System.Xml;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Microsoft.VisualBasic.CompilerServices;
using NfseWcfProxies;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;


internal partial class Module1
{
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);
    /// <summary>
    /// Unsized native delete overload; ktm forwards its pointer here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);
    [DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, EntryPoint = "??2@YAPEAX_K@Z", ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AtlBase* que(CWKNFe_xml_infNFe_total_ICMSTot* p0);
    /// <summary>
    /// Builds a verification query URL from a returned NFS-e: prestador CpfCnpj, Numero,
    /// CodigoVerificacao and DataEmissao are read from the response and appended to the base string
    /// from mkr.
    /// </summary>
    public static unsafe string kqb(CConexaoElotechBase* c, XmlDocument docXML)
    {
        // CpfCnpj wraps one child element holding the number, so FirstChild's text is taken rather
        // than CpfCnpj's own text.
        string CPF_CNPJPrestador = mle((CConexaoNFSeBase*)c, "CpfCnpj", docXML, 0, "Prestador", true).FirstChild.InnerText;
        string numNfse = mle((CConexaoNFSeBase*)c, "Numero", docXML, 0, "InfNfse", true).InnerText;
        string codigoAut = mle((CConexaoNFSeBase*)c, "CodigoVerificacao", docXML, 0, "InfNfse", true).InnerText;
        string dtEmissao = mle((CConexaoNFSeBase*)c, "DataEmissao", docXML, 0, "InfNfse", true).InnerText;
        string cUrl = mkr((CConexaoNFSeBase*)c, 407, false);
        // The query follows cUrl with nothing in between, so cUrl must already end with its
        // separator; for example "base?" plus values 1, 2, 3 and 4 yields
        // "base?cpfCnpjPrestador=1&numeroNFSe=2&codigoAutenticidade=3&dataEmissao=4".
        return string.Format("{0}cpfCnpjPrestador={1}&numeroNFSe={2}&codigoAutenticidade={3}&dataEmissao={4}", cUrl, CPF_CNPJPrestador, numNfse, codigoAut, dtEmissao);
    }
    /// <summary>
    /// Returns an element name for the caller to look up, not a date value.
    /// </summary>
    public static unsafe string kqe(CConexaoEncantado* c)
    {
        return "DataHora";
    }

    /// <summary>
    /// Header gets the default namespace from jip, the version from jio and an XML Signature prefix
    /// declaration; a null header leaves nothing to change.
    /// </summary>
    public static unsafe void kqf(CConexaoEncantado* c, XmlElement eCabec)
    {
        if (eCabec != null)
        {
            string str = jip((CConexaoNFSeBase*)c);
            eCabec.SetAttribute("xmlns", str);
            string str1 = jio((CConexaoNFSeBase*)c);
            eCabec.SetAttribute("versao", str1);
            eCabec.SetAttribute("xmlns:dsig", "http://www.w3.org/2000/09/xmldsig#");
        }
    }

    /// <summary>
    /// Tags the lote with Id "Lote_" plus the number (lote "15" gives "Lote_15") and versao from
    /// jhp; unlike kuq there is no null guard, so eLote must be set.
    /// </summary>
    public static unsafe void kqg(CConexaoEncantado* c, XmlElement eLote, string sNumLote)
    {
        string str = string.Format("Lote_{0}", sNumLote);
        eLote.SetAttribute("Id", str);
        string str1 = jhp((CConexaoNFSeBase*)c);
        eLote.SetAttribute("versao", str1);
    }
    /// <summary>
    /// Returns the LinkNota text from InfNfse, or an empty string when mlf finds no such node.
    /// </summary>
    public static unsafe string kqi(CConexaoEncantado* c, XmlDocument docXML)
    {
        string str = string.Empty;
        XmlNode xmlNodes = mlf((CConexaoNFSeBase*)c, "LinkNota", docXML, 0, "InfNfse");
        if (xmlNodes != null)
        {
            str = xmlNodes.InnerText;
        }
        return str;
    }
    /// <summary>
    /// Only the default namespace is set; iEnum does not change the result.
    /// </summary>
    public static unsafe void kqr(CConexaoEsiatBase* c, XmlElement eConsulta, int iEnum)
    {
        if (eConsulta != null)
        {
            string str = jip((CConexaoNFSeBase*)c);
            eConsulta.SetAttribute("xmlns", str);
        }
    }

    /// <summary>
    /// Reads the control file, takes the tcLoteRps node and detaches Extensions before returning
    /// the lote markup, so Extensions never reaches the request text; the file on disk is
    /// unchanged.
    /// </summary>
    public static unsafe string kqs(CConexaoEsiatBase* c, string sArquivoControle)
    {
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.Load(sArquivoControle);
        XmlNode xmlNode = mle((CConexaoNFSeBase*)c, "tcLoteRps", xmlDocument, 0, "", true);
        XmlNode xmlNodes = mle((CConexaoNFSeBase*)c, "Extensions", xmlDocument, 0, "", true);
        if (xmlNodes != null)
        {
            // XmlNode.RemoveChild throws ArgumentException unless Extensions is a direct child of
            // tcLoteRps.
            xmlNode.RemoveChild(xmlNodes);
        }
        return xmlNode.OuterXml;
    }

    public static unsafe void kqu(CConexaoEsiatBase* c, XmlElement eEnvioLote)
    {
        if (eEnvioLote != null)
        {
            string str = jip((CConexaoNFSeBase*)c);
            eEnvioLote.SetAttribute("xmlns", str);
        }
    }

    /// <summary>
    /// Wraps an RPS file in a new control file; the CONTROL path comes from replacing every "RPS"
    /// in the path, case-sensitive, so "C:\lotes\RPS_12.xml" becomes "C:\lotes\CONTROL_12.xml".
    /// Returns 0 on both paths.
    /// </summary>
    public static unsafe int kqv(CConexaoEsiatBase* c, string sArquivo)
    {
        XmlTextWriter xmlTextWriter;
        int result = 0;
        // Opening and closing the file first makes a missing or locked RPS file raise an exception
        // before any work is done.
        File.Open(sArquivo, FileMode.Open).Close();
        string sArquivo2 = sArquivo;
        string text = sArquivo.Replace("RPS", "CONTROL");
        // A control file already present means this RPS was merged before, so the RPS file is just
        // removed and nothing is rewritten.
        if (File.Exists(text))
        {
            File.Delete(sArquivo2);
            result = 0;
        }
        else
        {
            XmlDocument xmlDocument = new XmlDocument();
            try
            {
                // The RPS is parsed before the control file is written, so a malformed RPS throws
                // CNFSAUTOException and leaves no half-built control file behind.
                xmlDocument.Load(sArquivo);
            }
            catch (Exception ex)
            {
                string text2 = ex.Message;
                string message = string.Format("Arquivo Xml não é bem-formado ou há algum problema desconhcido.\n{0}", text2);
                throw new CNFSAUTOException(message, -2147216614);
            }
            // Writes the skeleton: LoteInfo with empty ConseguiuEnviarLote,
            // ConseguiuConsultarNFSe, GravouStatusFT, GravouProtocolo and TentouEnviarEmail flags,
            // then Lote holding an empty ListaRps.
            xmlTextWriter = new XmlTextWriter(text, Encoding.UTF8);
            xmlTextWriter.Formatting = Formatting.Indented;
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
            xmlDocument2.Load(text);
            // The skeleton is reloaded so the RPS root can be imported into that document;
            // ImportNode is needed because nodes cannot move between documents.
            XmlNode xmlNode = prp("ListaRps", xmlDocument2, 0, string.Empty);
            if (xmlNode != null)
            {
                xmlNode.AppendChild(xmlDocument2.ImportNode(xmlDocument.DocumentElement, true));
            }
            xmlDocument2.Save(text);
            // The RPS file is deleted only after the control file is saved, so a failed save keeps
            // the original.
            File.Delete(sArquivo2);
        }
        return result;
    }
    /// <summary>
    /// Sends the lote from the control file and records the outcome in docLote: ConseguiuEnviarLote
    /// becomes "1", and the response's useful nodes are gathered into a new DadosLote under Lote.
    /// Changes stay in memory; saving docLote is up to the caller.
    /// </summary>
    public static unsafe int kqx(CConexaoEsiatBase* c, string sArquivo, XmlDocument docLote)
    {
        string text = kqs(c, sArquivo);
        string sResposta = mks((CConexaoNFSeBase*)c, text);
        // A null or empty reply from mks is treated as a failure, before any flag in docLote is
        // touched.
        if (string.IsNullOrEmpty(sResposta))
        {
            throw new CNFSAUTOException("O Web Service não retornou uma resposta plausível.", -2147467259);
        }
        prp("ConseguiuEnviarLote", docLote, 0, string.Empty).InnerText = "1";
        XmlDocument xmlDocument = new XmlDocument();
        // With no resolver, loading the reply never fetches external DTDs or entities.
        xmlDocument.XmlResolver = null;
        xmlDocument.LoadXml(sResposta);
        XmlNode xmlNodes = prp("Lote", docLote, 0, string.Empty);
        XmlElement xmlElement = docLote.CreateElement("DadosLote");
        IEnumerator enumerator = xmlDocument.DocumentElement.ChildNodes.GetEnumerator();
        while (enumerator.MoveNext())
        {
            XmlNode xmlNode = (XmlNode)enumerator.Current;
            // CompareString with false compares ordinally, so names must match case exactly; each
            // child's copy from prr is appended, so prr must hand back a node usable in docLote.
            if (Operators.CompareString(xmlNode.LocalName, "tcValidaLoteRps", false) == 0)
            {
                IEnumerator enumerator2 = xmlNode.ChildNodes.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    XmlNode newChild = (XmlNode)enumerator2.Current;
                    xmlElement.AppendChild(prr(newChild, docLote));
                }
            }
            else if (Operators.CompareString(xmlNode.LocalName, "tcRetRps", false) == 0)
            {
                IEnumerator enumerator3 = xmlNode.ChildNodes.GetEnumerator();
                while (enumerator3.MoveNext())
                {
                    IEnumerator enumerator4 = ((XmlNode)enumerator3.Current).ChildNodes.GetEnumerator();
                    while (enumerator4.MoveNext())
                    {
                        XmlNode newChild2 = (XmlNode)enumerator4.Current;
                        xmlElement.AppendChild(prr(newChild2, docLote));
                    }
                }
            }
            else if (Operators.CompareString(xmlNode.LocalName, "URLConsulta", false) == 0)
            {
                xmlElement.AppendChild(prr(xmlNode, docLote));
            }
        }
        xmlNodes.AppendChild(xmlElement);
        // ConseguiuConsultarNFSe is added only when prp does not find one.
        if (prp("ConseguiuConsultarNFSe", docLote, 0, string.Empty) == null)
        {
            docLote.AppendChild(docLote.CreateElement("ConseguiuConsultarNFSe"));
        }
        return 0;
    }

    public static unsafe void krb(CConexaoEsiatBase* c, XmlElement eCancelaLote)
    {
        if (eCancelaLote != null)
        {
            string str = jip((CConexaoNFSeBase*)c);
            eCancelaLote.SetAttribute("xmlns", str);
        }
    }

    /// <summary>
    /// Pulls a 14-character CNPJ from raw message text without parsing XML: in
    /// "&lt;Cnpj&gt;12345678000199&lt;/Cnpj&gt;" the value starts 6 characters after the tag start,
    /// and 12 after "&lt;tipos:Cnpj&gt;".
    /// </summary>
    public static unsafe string krd(CConexaoEsiatBase* c, string sMensagemXML)
    {
        string str = null;
        int num = sMensagemXML.IndexOf("<Cnpj>");
        if (num >= 0)
        {
            str = sMensagemXML.Substring(num + 6, 14);
        }
        // The prefixed tag is checked second, so when both forms appear its value wins; only the
        // first occurrence of each is seen, and fewer than 14 following characters makes Substring
        // throw.
        int num2 = sMensagemXML.IndexOf("<tipos:Cnpj>");
        if (num2 >= 0)
        {
            str = sMensagemXML.Substring(num2 + 12, 14);
        }
        return str;
    }

    public static unsafe string kre(CConexaoEsiatBase* c, string sMensagemXML)
    {
        return null;
    }

    /// <summary>
    /// Rebuilds a cancellation query keeping only tsCodCadBic, tsChvAcs, tsNumNot and tsCodVer from
    /// each tcConsultaCancelamento under the root, in source order; any other child is dropped.
    /// With no match the result is an empty tcConsultaCancelamento element, without an XML
    /// declaration.
    /// </summary>
    public static unsafe string kri(CConexaoEsiatBase* c, string sDadosMsgs)
    {
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.LoadXml(sDadosMsgs);
        XmlDocument xmlDocument2 = new XmlDocument();
        XmlElement xmlElement = xmlDocument2.CreateElement("tcConsultaCancelamento");
        IEnumerator enumerator = xmlDocument.DocumentElement.ChildNodes.GetEnumerator();
        while (enumerator.MoveNext())
        {
            XmlNode xmlNode = (XmlNode)enumerator.Current;
            if (Operators.CompareString(xmlNode.LocalName, "tcConsultaCancelamento", false) == 0)
            {
                IEnumerator enumerator2 = xmlNode.ChildNodes.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    XmlNode xmlNode2 = (XmlNode)enumerator2.Current;
                    if (Operators.CompareString(xmlNode2.LocalName, "tsCodCadBic", false) == 0 || Operators.CompareString(xmlNode2.LocalName, "tsChvAcs", false) == 0 || Operators.CompareString(xmlNode2.LocalName, "tsNumNot", false) == 0 || Operators.CompareString(xmlNode2.LocalName, "tsCodVer", false) == 0)
                    {
                        xmlElement.AppendChild(xmlDocument2.ImportNode(xmlNode2, true));
                    }
                }
            }
        }
        xmlDocument2.AppendChild(xmlElement);
        return xmlDocument2.OuterXml;
    }
    /// <summary>
    /// Rebuilds an RPS query: tsCodCadBic, tsVrsArq and tsChvAcs are copied directly, and each
    /// tcInfConsultaRPS is recreated holding only tsNumRPS and tsCodVer.
    /// </summary>
    public static unsafe string krj(CConexaoEsiatBase* c, string sDadosMsgs)
    {
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.LoadXml(sDadosMsgs);
        XmlDocument xmlDocument2 = new XmlDocument();
        XmlElement xmlElement = xmlDocument2.CreateElement("tcConsultaRPS");
        IEnumerator enumerator = xmlDocument.DocumentElement.ChildNodes.GetEnumerator();
        while (enumerator.MoveNext())
        {
            XmlNode xmlNode = (XmlNode)enumerator.Current;
            if (Operators.CompareString(xmlNode.LocalName, "tcConsultaRPS", false) == 0)
            {
                IEnumerator enumerator2 = xmlNode.ChildNodes.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    XmlNode xmlNode2 = (XmlNode)enumerator2.Current;
                    if (Operators.CompareString(xmlNode2.LocalName, "tsCodCadBic", false) == 0 || Operators.CompareString(xmlNode2.LocalName, "tsVrsArq", false) == 0 || Operators.CompareString(xmlNode2.LocalName, "tsChvAcs", false) == 0)
                    {
                        xmlElement.AppendChild(xmlDocument2.ImportNode(xmlNode2, true));
                    }
                    if (Operators.CompareString(xmlNode2.LocalName, "tcInfConsultaRPS", false) == 0)
                    {
                        XmlElement xmlElement2 = xmlDocument2.CreateElement("tcInfConsultaRPS");
                        IEnumerator enumerator3 = xmlNode2.ChildNodes.GetEnumerator();
                        while (enumerator3.MoveNext())
                        {
                            XmlNode xmlNode3 = (XmlNode)enumerator3.Current;
                            if (Operators.CompareString(xmlNode3.LocalName, "tsNumRPS", false) == 0 || Operators.CompareString(xmlNode3.LocalName, "tsCodVer", false) == 0)
                            {
                                xmlElement2.AppendChild(xmlDocument2.ImportNode(xmlNode3, true));
                            }
                        }
                        xmlElement.AppendChild(xmlElement2);
                    }
                }
            }
        }
        xmlDocument2.AppendChild(xmlElement);
        return xmlDocument2.OuterXml;
    }
    /// <summary>
    /// Same control-file flow as kqv, except the skeleton's inner list is named Rps and is located
    /// with mlf; there is no early open check, and a malformed RPS raises the XmlException from
    /// Load as is.
    /// </summary>
    public static unsafe int kru(CConexaoESNFSBase* c, string sArquivo)
    {
        string text = sArquivo.Replace("RPS", "CONTROL");
        if (File.Exists(text))
        {
            File.Delete(sArquivo);
            return 0;
        }
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.Load(sArquivo);
        XmlTextWriter xmlTextWriter = new XmlTextWriter(text, Encoding.UTF8);
        xmlTextWriter.Formatting = Formatting.Indented;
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
        xmlDocument2.Load(text);
        XmlNode xmlNodes = mlf((CConexaoNFSeBase*)c, "Rps", xmlDocument2, 0, "");
        if (xmlNodes != null)
        {
            xmlNodes.AppendChild(xmlDocument2.ImportNode(xmlDocument.DocumentElement, true));
        }
        xmlDocument2.Save(text);
        File.Delete(sArquivo);
        return 0;
    }
    /// <summary>
    /// Builds a lote query as compact text with no declaration: prestador holds
    /// nrInscricaoMunicipal, cnpj and idEntidade, and nrLoteRps sits beside prestador, not inside
    /// it.
    /// </summary>
    public static unsafe string ksa(CConexaoESNFSBase* c, string sNrInscricao, string sCNPJ, string sIdEntidade, string sNrLoteRps)
    {
        XmlDocument xmlDocument = new XmlDocument();
        StringWriter stringWriter = new StringWriter();
        XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter);
        xmlTextWriter.Formatting = Formatting.None;
        XmlElement xmlElement = xmlDocument.CreateElement("ConsultarLoteRpsEnvio");
        XmlElement xmlElement2 = xmlDocument.CreateElement("prestador");
        XmlElement xmlElement3 = xmlDocument.CreateElement("nrInscricaoMunicipal");
        // Text nodes escape markup characters, so values containing "<" or "&" still yield
        // well-formed output.
        xmlElement3.AppendChild(xmlDocument.CreateTextNode(sNrInscricao));
        xmlElement2.AppendChild(xmlElement3);
        XmlElement xmlElement4 = xmlDocument.CreateElement("cnpj");
        xmlElement4.AppendChild(xmlDocument.CreateTextNode(sCNPJ));
        xmlElement2.AppendChild(xmlElement4);
        XmlElement xmlElement5 = xmlDocument.CreateElement("idEntidade");
        xmlElement5.AppendChild(xmlDocument.CreateTextNode(sIdEntidade));
        xmlElement2.AppendChild(xmlElement5);
        XmlElement xmlElement6 = xmlDocument.CreateElement("nrLoteRps");
        xmlElement6.AppendChild(xmlDocument.CreateTextNode(sNrLoteRps));
        xmlElement.AppendChild(xmlElement2);
        xmlElement.AppendChild(xmlElement6);
        xmlDocument.AppendChild(xmlElement);
        xmlDocument.WriteTo(xmlTextWriter);
        stringWriter.Flush();
        return xmlDocument.InnerXml;
    }
    public static unsafe string ksg(CConexaoEsteio* c)
    {
        return "DataHoraCancelamento";
    }

    public static unsafe void ksh(CConexaoEsteio* c, XmlElement eCabec)
    {
        if (eCabec != null)
        {
            string str = jip((CConexaoNFSeBase*)c);
            eCabec.SetAttribute("xmlns", str);
        }
    }

    public static unsafe void ksi(CConexaoEsteio* c, XmlElement eLote, string sNumLote)
    {
        if (eLote != null)
        {
            string str = string.Format("Lote_{0}", sNumLote);
            // This provider gets a lowercase "id" attribute, unlike the "Id" used by kqg, ktv and
            // kuq.
            eLote.SetAttribute("id", str);
        }
    }
    /// <summary>
    /// Returns a slash-separated element path for the caller to locate the RPS identification
    /// block.
    /// </summary>
    public static unsafe string ksr(CConexaoETransparencia* c)
    {
        return "InfDeclaracaoPrestacaoServico/Rps/IdentificacaoRps";
    }

    /// <summary>
    /// An empty array, not null, so callers can iterate without a check.
    /// </summary>
    public static unsafe string[] kss(CConexaoETransparencia* c)
    {
        string[] array = new string[0];
        return array;
    }
    /// <summary>
    /// Sets the fixed namespace "NFe" instead of the jip value that other providers use.
    /// </summary>
    public static unsafe void ksw(CConexaoETransparencia* c, XmlElement eConsulta, int iEnum)
    {
        if (eConsulta != null)
        {
            eConsulta.SetAttribute("xmlns", "NFe");
        }
    }

    /// <summary>
    /// Same control-file flow as kqv, with ListaRps as the target list.
    /// </summary>
    public static unsafe int ksz(CConexaoETransparencia* c, string sArquivo)
    {
        XmlTextWriter xmlTextWriter;
        int result = 0;
        File.Open(sArquivo, FileMode.Open).Close();
        string sArquivo2 = sArquivo;
        string text = sArquivo.Replace("RPS", "CONTROL");
        if (File.Exists(text))
        {
            File.Delete(sArquivo2);
            result = 0;
        }
        else
        {
            XmlDocument xmlDocument = new XmlDocument();
            try
            {
                xmlDocument.Load(sArquivo);
            }
            catch (Exception ex)
            {
                string text2 = ex.Message;
                string message = string.Format("Arquivo Xml não é bem-formado ou há algum problema desconhcido.\n{0}", text2);
                throw new CNFSAUTOException(message, -2147216614);
            }
            xmlTextWriter = new XmlTextWriter(text, Encoding.UTF8);
            xmlTextWriter.Formatting = Formatting.Indented;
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
            xmlDocument2.Load(text);
            XmlNode xmlNode = prp("ListaRps", xmlDocument2, 0, string.Empty);
            if (xmlNode != null)
            {
                xmlNode.AppendChild(xmlDocument2.ImportNode(xmlDocument.DocumentElement, true));
            }
            xmlDocument2.Save(text);
            File.Delete(sArquivo2);
        }
        return result;
    }
    /// <summary>
    /// Hands the pointer to the unsized native delete.
    /// </summary>
    public static unsafe void ktm(void* p)
    {
        delete(p);
    }
    /// <summary>
    /// Leaves the header unchanged.
    /// </summary>
    public static unsafe void ktn(CConexaoFisslex* c, XmlElement eCabec)
    {
    }

    /// <summary>
    /// Leaves the query element unchanged whatever iEnum is.
    /// </summary>
    public static unsafe void kto(CConexaoFisslex* c, XmlElement eConsulta, int iEnum)
    {
    }
    public static unsafe string kts(CConexaoFisslex* c)
    {
        return "DataHoraCancelamento";
    }

    public static unsafe void ktt(CConexaoFisslex* c, XmlElement envioLote)
    {
        if (envioLote != null)
        {
            string str = jip((CConexaoNFSeBase*)c);
            envioLote.SetAttribute("xmlns", str);
        }
    }

    /// <summary>
    /// Adds only an ns1 prefix declaration; the element's own namespace stays as it was.
    /// </summary>
    public static unsafe void ktu(CConexaoFisslex* c, XmlElement eCancelar)
    {
        if (eCancelar != null)
        {
            string str = jip((CConexaoNFSeBase*)c);
            eCancelar.SetAttribute("xmlns:ns1", str);
        }
    }

    public static unsafe void ktv(CConexaoFisslex* c, XmlElement eLote, string sNumLote)
    {
        if (eLote != null)
        {
            string str = string.Format("Lote_{0}", sNumLote);
            eLote.SetAttribute("Id", str);
        }
    }

    /// <summary>
    /// Normalizes a reply by call kind: 0 returns the EnviarLoteRpsResposta node, 2 merges returned
    /// messages into one list, and any other value returns the text without empty xmlns
    /// declarations. ktz passes 2 and kud passes 4.
    /// </summary>
    public static unsafe string ktw(CConexaoFisslex* c, string sMensagemXml, int iEnum)
    {
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.XmlResolver = null;
        // Parsing happens before the empty-namespace removal, so the iEnum 0 branch reads the
        // original document while the others use the edited text.
        xmlDocument.LoadXml(sMensagemXml);
        sMensagemXml = sMensagemXml.Replace("xmlns=\"\"", "");
        string result;
        if (iEnum == 0)
        {
            sMensagemXml = mle((CConexaoNFSeBase*)c, "EnviarLoteRpsResposta", xmlDocument, 0, "", true).OuterXml;
            result = sMensagemXml;
        }
        else if (iEnum != 2 || !sMensagemXml.Contains("tcMensagemRetorno"))
        {
            result = sMensagemXml;
        }
        else
        {
            // String replacement renames every occurrence, closing tags included, and the
            // namespace removal lets mlf match by plain name in the reparsed document.
            sMensagemXml = sMensagemXml.Replace("tcMensagemRetorno", "MensagemRetorno");
            sMensagemXml = sMensagemXml.Replace("xmlns=\"http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd\"", "");
            XmlDocument xmlDocument2 = new XmlDocument();
            xmlDocument2.XmlResolver = null;
            xmlDocument2.LoadXml(sMensagemXml);
            XmlDocument xmlDocument3 = new XmlDocument();
            xmlDocument3.AppendChild(xmlDocument3.CreateXmlDeclaration("1.0", "UTF-8", ""));
            XmlElement xmlElement = xmlDocument3.CreateElement("ListaMensagemRetorno");
            XmlNode xmlNodes = mlf((CConexaoNFSeBase*)c, "ConsultarLoteRpsResposta", xmlDocument2, 0, "");
            XmlElement xmlElement2 = xmlDocument3.CreateElement("MensagemRetorno");
            // All MensagemRetorno children merge into a single MensagemRetorno: two messages, each
            // with Codigo and Mensagem, yield one element holding both pairs in order.
            IEnumerator enumerator = xmlNodes.ChildNodes.GetEnumerator();
            while (enumerator.MoveNext())
            {
                XmlNode xmlNode = (XmlNode)enumerator.Current;
                if (Operators.CompareString(xmlNode.LocalName, "MensagemRetorno", false) == 0)
                {
                    string innerXml = xmlNode.InnerXml;
                    string innerXml2 = xmlElement2.InnerXml;
                    xmlElement2.InnerXml = innerXml2 + innerXml;
                }
            }
            xmlElement.AppendChild(xmlElement2);
            xmlDocument3.AppendChild(xmlElement);
            // The document's InnerXml includes the UTF-8 declaration added above.
            result = xmlDocument3.InnerXml;
        }
        return result;
    }
    /// <summary>
    /// Asks for lote status first: the request root is renamed, sent through mkz, and the answer
    /// checked for Situacao 3 or 4 as exact text.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ktx(CConexaoFisslex* c, ref string sXmlConsultaSituacao, int iEnum)
    {
        string text = sXmlConsultaSituacao.Replace("ConsultarLoteRpsEnvio", "ConsultarSituacaoLoteRpsEnvio");
        // The renamed request is written back through the ref argument before sending, so the
        // caller keeps it even when false is returned.
        sXmlConsultaSituacao = text;
        string text2 = mkz((CConexaoNFSeBase*)c, text);
        if (!text2.Contains("<Situacao>4</Situacao>") && !text2.Contains("<Situacao>3</Situacao>"))
        {
            // On any other status the ref argument receives the reply, renamed so it reads like a
            // lote-query response, and true is returned.
            sXmlConsultaSituacao = text2.Replace("ConsultarSituacaoLoteRpsResposta", "ConsultarLoteRpsResposta");
            return true;
        }
        return false;
    }
    public static unsafe string ktz(CConexaoFisslex* c, string sRespostaMsg)
    {
        return ktw(c, sRespostaMsg, 2);
    }

    /// <summary>
    /// Returns 0 without reading the file or touching RegNFSeStatus.
    /// </summary>
    public static unsafe int kub(CConexaoFisslex* c, string sArquivo, tagREG_STATUS_NFSE_NFPS* RegNFSeStatus)
    {
        return 0;
    }
    public static unsafe string kud(CConexaoFisslex* c, string sRespostaMsg)
    {
        return ktw(c, sRespostaMsg, 4);
    }
    public static unsafe string kul(CConexaoFormosa* c)
    {
        return "DataHora";
    }
    /// <summary>
    /// Reads URLConsulta with no parent restriction; the result is dereferenced directly, so the
    /// node must be present.
    /// </summary>
    public static unsafe string kun(CConexaoFormosa* c, XmlDocument docXML)
    {
        string innerText = mle((CConexaoNFSeBase*)c, "URLConsulta", docXML, 0, "", true).InnerText;
        return innerText;
    }
    /// <summary>
    /// Converts the default namespace: kind 3 swaps it for the namespace in the literal above and
    /// other kinds remove it; kind 0 also cuts out the Rps element and wraps it in GerarNfseEnvio.
    /// </summary>
    public static unsafe string kuo(CConexaoFormosa* c, string sMensagemXml, int iEnum)
    {
        string text = string.Empty;
        string text2;
        if (iEnum == 3)
        {
            text2 = "xmlns=\"http://www.centi.com.br/files/nfse.xsd\"";
        }
        else
        {
            text2 = "";
        }
        sMensagemXml = sMensagemXml.Replace("xmlns=\"http://www.abrasf.org.br/nfse.xsd\"", text2);
        XmlDocument xmlDocument = new XmlDocument();
        // Parsing also checks the edited text is well formed; LoadXml throws XmlException
        // otherwise, even when no element is extracted.
        xmlDocument.LoadXml(sMensagemXml);
        if (iEnum == 0)
        {
            text = "GerarNfseEnvio";
            sMensagemXml = mle((CConexaoNFSeBase*)c, "Rps", xmlDocument, 0, "", true).OuterXml;
        }
        if (!string.IsNullOrEmpty(text))
        {
            // The Rps markup has no namespace left after the replacement, so once wrapped it falls
            // under GerarNfseEnvio's default namespace.
            sMensagemXml = string.Format("<{0} xmlns=\"http://www.centi.com.br/files/nfse.xsd\">{1}</{0}>", text, sMensagemXml);
        }
        return sMensagemXml;
    }
    /// <summary>
    /// Unwraps a reply that is not bare XML: the first 7 characters are cut, escaped quotes
    /// restored and the last character dropped, so "ABCDEFG&lt;a x=\"1\"/&gt;Z" becomes "&lt;a
    /// x="1"/&gt;".
    /// </summary>
    public static unsafe string kup(CConexaoFormosa* c, string sMensagemXml)
    {
        if (!sMensagemXml.StartsWith("<", StringComparison.Ordinal))
        {
            sMensagemXml = sMensagemXml.Remove(0, 7);
            sMensagemXml = sMensagemXml.Replace("\\\"", "\"");
            sMensagemXml = sMensagemXml.Remove(sMensagemXml.Length - 1);
        }
        return sMensagemXml;
    }
    /// <summary>
    /// Sets Id as "Lote_" plus the number and versao from jhp, only when eLote is present.
    /// </summary>
    public static unsafe void kuq(CConexaoFormosa* c, XmlElement eLote, string sNumLote)
    {
        if (eLote != null)
        {
            string str = string.Format("Lote_{0}", sNumLote);
            eLote.SetAttribute("Id", str);
            string str1 = jhp((CConexaoNFSeBase*)c);
            eLote.SetAttribute("versao", str1);
        }
    }
    /// <summary>
    /// Send path: kuo with kind 3 adjusts the namespace, jkj processes the message through the
    /// connection viewed as CConexaoCenti, npo posts it to sURL, kup unwraps the reply and kum
    /// produces the result.
    /// </summary>
    public static unsafe string kus(CConexaoFormosa* c, string sURL, string sDadosMsg)
    {
        sDadosMsg = kuo(c, sDadosMsg, 3);
        string sCertificado = jkj((CConexaoCenti*)c, sDadosMsg);
        string text = "";
        string text2 = kup(c, npo(sURL, text, sCertificado, (CConexaoNFSeBase*)c, false, true, false, true));
        return kum(c, text2);
    }
    /// <summary>
    /// Cancellation always throws; its message tells the user to cancel on the city's portal and
    /// then query the NFS-e again so its status is updated.
    /// </summary>
    public static unsafe string kut(CConexaoFormosa* c, string sURL, string sDadosMsg)
    {
        throw new CNFSAUTOException("Não é possível realizar o cancelamento da NFS-e via webservice. Para esta ação, deverá ser acessado o portal da prefeitura e através dele ser realizada a solicitação de cancelamento.\nUma vez o cancelamento deferido, selecione a NFS-e novamente na tela de notas fiscais e realize uma consulta, para que o status seja devidamente ajustado.");
    }
    /// <summary>
    /// Same control-file flow as kru: the RPS root goes under Lote/Rps, found with mlf.
    /// </summary>
    public static unsafe int kva(CConexaoGiapBase* c, string sArquivo)
    {
        string text = sArquivo.Replace("RPS", "CONTROL");
        if (File.Exists(text))
        {
            File.Delete(sArquivo);
            return 0;
        }
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.Load(sArquivo);
        XmlTextWriter xmlTextWriter = new XmlTextWriter(text, Encoding.UTF8);
        xmlTextWriter.Formatting = Formatting.Indented;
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
        xmlDocument2.Load(text);
        XmlNode xmlNodes = mlf((CConexaoNFSeBase*)c, "Rps", xmlDocument2, 0, "");
        if (xmlNodes != null)
        {
            xmlNodes.AppendChild(xmlDocument2.ImportNode(xmlDocument.DocumentElement, true));
        }
        xmlDocument2.Save(text);
        File.Delete(sArquivo);
        return 0;
    }
    /// <summary>
    /// jlh picks the Guarapari_WSEntrada_Homo proxy when true and Guarapari_WSEntrada_Pro
    /// otherwise; both are configured by mlc with sURL and call nfdEntrada with user, password,
    /// jlg's code as an int, and the message.
    /// </summary>
    public static unsafe string kvm(CConexaoGuarapari* c, string sURL, string sDadosMsg)
    {
        string result;
        try
        {
            string str = null;
            if (jlh((CConexaoNFSeBase*)c))
            {
                NfseWcfProxies.Guarapari_WSEntrada_Homo.WSEntradaService wSEntradaService = new NfseWcfProxies.Guarapari_WSEntrada_Homo.WSEntradaService();
                mlc((CConexaoNFSeBase*)c, wSEntradaService, sURL);
                CCodigoMunicipioIBGE.CodigoMunicipioIBGE codigoMunicipio = jlg((CConexaoNFSeBase*)c);
                string sSenha = myq((CConexaoSmaraBase*)c);
                string sUsuario = myp((CConexaoSmaraBase*)c);
                str = wSEntradaService.nfdEntrada(sUsuario, sSenha, (int)codigoMunicipio, sDadosMsg);
            }
            else
            {
                NfseWcfProxies.Guarapari_WSEntrada_Pro.WSEntradaService wSEntradaService2 = new NfseWcfProxies.Guarapari_WSEntrada_Pro.WSEntradaService();
                mlc((CConexaoNFSeBase*)c, wSEntradaService2, sURL);
                CCodigoMunicipioIBGE.CodigoMunicipioIBGE codigoMunicipio2 = jlg((CConexaoNFSeBase*)c);
                string sSenha2 = myq((CConexaoSmaraBase*)c);
                string sUsuario2 = myp((CConexaoSmaraBase*)c);
                str = wSEntradaService2.nfdEntrada(sUsuario2, sSenha2, (int)codigoMunicipio2, sDadosMsg);
            }
            result = str;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return result;
    }

    /// <summary>
    /// Delegates to myw with the connection viewed as CConexaoSmaraBase and kind 0.
    /// </summary>
    public static unsafe string kvn(CConexaoGuarapari* c, string sDadosMsg)
    {
        return myw((CConexaoSmaraBase*)c, sDadosMsg, 0);
    }
}
