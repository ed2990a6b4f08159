/*
 * Maps the root element of an MDF-e or EFD-Reinf XML document to a CNFE_TipoXML descriptor that
 * holds the schema subdirectory, XSD file name, version, portal, document-type number and, for
 * Reinf events, the element to sign. It also derives a namespace from that descriptor and signs a
 * chosen element with XML-DSig using RSA-SHA1 or RSA-SHA256. GetEfdReinfSchemaInfo fills m_iTipo
 * and m_Versao before it calls GetSchemaNamespace, which reads both; GetMdfeSchemaInfo never sets
 * m_Namespace. Both lookups swallow every exception and return whatever fields were filled up to
 * that point. The two sign methods work on a private copy of the node, strip an existing
 * Signature, find the target by its Id attribute and return only the new Signature element.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Security.Policy;
using System.Text.RegularExpressions; //Required for Regex
using System.Xml;

internal partial class Module1
{
    #region Funcoes Base
    /// <summary>
    /// Native entry point using the Cdecl calling convention with SetLastError on. It takes a
    /// pointer to CCEDadosMestreNFe and returns a ushort. SuppressUnmanagedCodeSecurity removes the
    /// per-call stack walk for unmanaged-code permission, and callers need an unsafe context to
    /// pass the pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "",
        SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
    internal static extern unsafe ushort rsa(CCEDadosMestreNFe* p0);
    /// <summary>
    /// Chooses the MDF-e schema by the exact root tag name. Each branch sets the portal, the type
    /// number, the version and an XSD file name built as prefix_v{version}.xsd. A tag that matches
    /// no branch yields a descriptor whose only value set here is the "mdfe" subdirectory. The
    /// connection pointer is accepted but not read in this body.
    /// </summary>
    internal static unsafe CNFE_TipoXML GetMdfeSchemaInfo(CConexaoWebServiceNFeBase* c, XmlElement xmlElement)
    {
        // Created before the try block, so the caller always gets an instance back, even when
        // reading an attribute throws part-way through a branch.
        CNFE_TipoXML CArquivoEsquema = new CNFE_TipoXML();
        try
        {
            // XmlElement.Name is the qualified name, so a prefixed root such as "x:MDFe" matches
            // none of the branches below.
            string tag = xmlElement.Name;

            // Set before any branch, so unknown tags and failed branches still carry this
            // subdirectory.
            CArquivoEsquema.m_SubDirEsquema = "mdfe";

            // string.Compare without options is culture-sensitive and case-sensitive; only an
            // exact-case tag gives 0.
            if (string.Compare(tag, "MDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cMDFe;

                XmlAttribute xmla;
                // For the MDFe root the version is read from the first child node, not from the
                // root itself. If that child is a text or whitespace node its Attributes is null,
                // and the indexer throws; the empty catch below then returns the descriptor with
                // portal and type set but no version or file.
                xmla = xmlElement.FirstChild.Attributes["versao"];

                if (xmla != null && !string.IsNullOrEmpty(xmla.Value))
                {
                    CArquivoEsquema.m_Versao = xmla.Value;
                }
                else
                {
                    // Fallback used when the attribute is missing or empty, giving for example
                    // "MDFe_v1.00.xsd".
                    CArquivoEsquema.m_Versao = "1.00";
                }

                CArquivoEsquema.m_ArquivoEsquema = string.Format("MDFe_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "enviMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEnviMDFe;

                // The versao attribute is required in this branch. If it is absent the indexer
                // returns null and .Value throws. The catch then leaves m_Versao and
                // m_ArquivoEsquema unset.
                CArquivoEsquema.m_Versao = xmlElement.Attributes["versao"].Value;
                CArquivoEsquema.m_ArquivoEsquema = string.Format("enviMDFe_v{0}.xsd", CArquivoEsquema.m_Versao);

            }
            else if (string.Compare(tag, "retMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cRetEnviMDFe;

                CArquivoEsquema.m_Versao = xmlElement.Attributes["versao"].Value;
                CArquivoEsquema.m_ArquivoEsquema = string.Format("retMDFe_v{0}.xsd", CArquivoEsquema.m_Versao);

            }
            else if (string.Compare(tag, "retEnviMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cRetEnviMDFe;

                CArquivoEsquema.m_Versao = xmlElement.Attributes["versao"].Value;
                CArquivoEsquema.m_ArquivoEsquema = string.Format("retEnviMDFe_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "consReciMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cConsReciMDFe;

                CArquivoEsquema.m_Versao = xmlElement.Attributes["versao"].Value;
                CArquivoEsquema.m_ArquivoEsquema = string.Format("consReciMdfe_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "retConsReciMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cRetConsReciMDFe;

                CArquivoEsquema.m_Versao = xmlElement.Attributes["versao"].Value;
                CArquivoEsquema.m_ArquivoEsquema = string.Format("retConsReciMdfe_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "consMDFeNaoEnc") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cConsMDFeNaoEnc;

                CArquivoEsquema.m_Versao = xmlElement.Attributes["versao"].Value;
                CArquivoEsquema.m_ArquivoEsquema = string.Format("consMDFeNaoEnc_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "retConsMDFeNaoEnc") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cRetConsMDFeNaoEnc;

                CArquivoEsquema.m_Versao = xmlElement.Attributes["versao"].Value;
                CArquivoEsquema.m_ArquivoEsquema = string.Format("retConsMDFeNaoEnc_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "consSitMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cConsSitMDFe;

                CArquivoEsquema.m_Versao = xmlElement.Attributes["versao"].Value;
                CArquivoEsquema.m_ArquivoEsquema = string.Format("consSitMdfe_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "retConsSitMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cRetConsSitMDFe;

                CArquivoEsquema.m_Versao = xmlElement.Attributes["versao"].Value;
                CArquivoEsquema.m_ArquivoEsquema = string.Format("retConsSitMDFe_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "consStatServMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cConsStatServMDFe;

                CArquivoEsquema.m_Versao = xmlElement.Attributes["versao"].Value;
                CArquivoEsquema.m_ArquivoEsquema = string.Format("consStatServ_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "retConsStatServMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cRetConsStatServMDFe;

                CArquivoEsquema.m_Versao = xmlElement.Attributes["versao"].Value;
                CArquivoEsquema.m_ArquivoEsquema = string.Format("retConsStatServ_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "procEventoMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cProcEventoMDFe;

                XmlAttribute xmla;
                // Unlike the MDFe branch, this branch and the event branches below read versao
                // from the root element and fall back to "1.00".
                xmla = xmlElement.Attributes["versao"];
                if (xmla != null && !string.IsNullOrEmpty(xmla.Value))
                {
                    CArquivoEsquema.m_Versao = xmla.Value;
                }
                else
                {
                    CArquivoEsquema.m_Versao = "1.00";
                }

                CArquivoEsquema.m_ArquivoEsquema = string.Format("procEventoMDFe_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "eventoMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEventoMDFe;

                CArquivoEsquema.m_Versao = xmlElement.Attributes["versao"].Value;
                CArquivoEsquema.m_ArquivoEsquema = string.Format("eventoMDFe_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "retEventoMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cRetEventoMDFe;

                CArquivoEsquema.m_Versao = xmlElement.Attributes["versao"].Value;
                CArquivoEsquema.m_ArquivoEsquema = string.Format("retEventoMDFe_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "evCancMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cCancMDFe;

                XmlAttribute xmla;
                xmla = xmlElement.Attributes["versao"];


                if (xmla != null && !string.IsNullOrEmpty(xmla.Value))
                {
                    CArquivoEsquema.m_Versao = xmla.Value;
                }
                else
                {
                    CArquivoEsquema.m_Versao = "1.00";
                }


                CArquivoEsquema.m_ArquivoEsquema = string.Format("evCancMDFe_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "evEncMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEventoMDFeEnc;

                XmlAttribute xmla;
                xmla = xmlElement.Attributes["versao"];


                if (xmla != null && !string.IsNullOrEmpty(xmla.Value))
                {
                    CArquivoEsquema.m_Versao = xmla.Value;
                }
                else
                {
                    CArquivoEsquema.m_Versao = "1.00";
                }


                CArquivoEsquema.m_ArquivoEsquema = string.Format("evEncMDFe_v{0}.xsd", CArquivoEsquema.m_Versao);
            }
            else if (string.Compare(tag, "evIncCondutorMDFe") == 0)
            {
                CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoNENECTSSOAPeXMLNormal2005;
                CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEventoMDFeInc;

                XmlAttribute xmla;
                xmla = xmlElement.Attributes["versao"];

                if (xmla != null && !string.IsNullOrEmpty(xmla.Value))
                {
                    CArquivoEsquema.m_Versao = xmla.Value;
                }
                else
                {
                    CArquivoEsquema.m_Versao = "1.00";
                }

                CArquivoEsquema.m_ArquivoEsquema = string.Format("evIncCondutorMDFe_v{0}.xsd", CArquivoEsquema.m_Versao);
            }

        }
        catch (Exception)
        {
        }

        // The caller cannot tell a failed lookup from an unknown tag except by checking which
        // fields were filled.
        return CArquivoEsquema;
    }

    /// <summary>
    /// Builds the EFD-Reinf descriptor from both the root tag and the version embedded in the
    /// element's namespace URI. It then asks GetSchemaNamespace for m_Namespace. Event cases also
    /// set m_TagParaAssinar, while envelope and return cases mostly leave it unset.
    /// </summary>
    internal static unsafe CNFE_TipoXML GetEfdReinfSchemaInfo(CConexaoWebServiceNFeBase* c, XmlElement xmlElement)
    {
        CNFE_TipoXML CArquivoEsquema = new CNFE_TipoXML();
        try
        {
            // Qualified name again, so a prefixed root matches no case below. Removing
            // "Assincrono" lets an asynchronous lot share a case with the plain one, for example
            // "loteEventosAssincrono" becomes "loteEventos".
            string tag = xmlElement.Name;
            // Retirar a palavra Assincrono da Tag para todos os lotes assincronos
            tag = tag.Replace("Assincrono", "");
            // Assigned before the regex and Substring, so the portal survives even when the
            // version cannot be parsed.
            CArquivoEsquema.m_iPortal = (int)TipoPortal.cVersaoESocial;


            // Takes the first "v<digit>_<two digits>" in the namespace; for a namespace containing
            // "v2_01" this gives "2_01" and then "2.01". Substring(0, 4) keeps "2.01", and the
            // subdirectory becomes "EFDReinf\v2.01". With no match, Value is empty and Substring
            // throws ArgumentOutOfRangeException. The catch then returns a descriptor that has
            // only the portal set.
            string VersaoEFD = Regex.Match(xmlElement.NamespaceURI, @"v\d_\d{2}").Value.Replace(@"v",@"").Replace(@"_",@".");

            //  Versao Direcionamento de pastas
            CArquivoEsquema.m_Versao = VersaoEFD.Substring(0, 4);
            CArquivoEsquema.m_SubDirEsquema = "EFDReinf\\v" + CArquivoEsquema.m_Versao;

            // An unmatched tag leaves m_iTipo, m_ArquivoEsquema and m_TagParaAssinar as the
            // constructor left them, but the namespace is still computed from that state.
            switch (tag)
            {
                // Lot and return envelopes set no tag to sign; every evt* case below sets
                // m_TagParaAssinar to the same name as its matched tag.
                case "loteEventos":
                    // eventos enviados na comunicacao
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEnvLoteEvento;
                    // XSD file names are not derived from the tag ("loteEventos" maps to
                    // "envioLoteEventos"), so each case must name its file explicitly.
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("envioLoteEventos_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "retornoLoteEventos":
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cRetornoLoteEvento;
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("retornoLoteEventos_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "retornoEvento":
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cRetornoEvento;
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("retornoEvento_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtTotal":
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cRetornoTotalizadorEvento;
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("retornoTotalizadorEvento_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtTotalContrib":
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cRetornoTotalizadorContribuinte;
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("retornoTotalizadorContribuinte_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtInfoContri":
                    // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtInfoContrib;
                    CArquivoEsquema.m_TagParaAssinar = "evtInfoContri";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtInfoContribuinte_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtTabLig":
                    // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtTabLigacoes;
                    CArquivoEsquema.m_TagParaAssinar = "evtTabLig";
                    // Some files carry a numeric prefix that the tag lacks, so renaming either
                    // side requires editing this string.
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evt1050TabLig_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtExclusao":
                    // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtExclusao;
                    CArquivoEsquema.m_TagParaAssinar = "evtExclusao";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtExclusao_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtEspDesportivo":
                    // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtEspDesportivo;
                    CArquivoEsquema.m_TagParaAssinar = "evtEspDesportivo";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtEspDesportivo_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtServTom":  // evento/periodico serv. tomados
                                    // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtServTom;
                    CArquivoEsquema.m_TagParaAssinar = "evtServTom";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtTomadorServicos_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtTabProcesso":  // tabela processo
                                        // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtTabProcesso;
                    CArquivoEsquema.m_TagParaAssinar = "evtTabProcesso";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtTabProcesso_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtAssocDespRep":  // Associacao de despesa rep
                                         // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtAssociacaoDespRep;
                    CArquivoEsquema.m_TagParaAssinar = "evtAssocDespRep";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtRecursoRepassadoAssociacao_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtAssocDespRec":  // Associacao de despesa rec
                                         // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtAssociacaoDespRec;
                    CArquivoEsquema.m_TagParaAssinar = "evtAssocDespRec";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtRecursoRecebidoAssociacao_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtReabreEvPer": // evento
                                       // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtReabreEventos;
                    CArquivoEsquema.m_TagParaAssinar = "evtReabreEvPer";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtReabreEvPer_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtFechaEvPer": // evento
                                      // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtFechaEventos;
                    CArquivoEsquema.m_TagParaAssinar = "evtFechaEvPer";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtFechamento_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtServPrest": // evento/periodico serv. prestados
                                     // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtServPrestados;
                    CArquivoEsquema.m_TagParaAssinar = "evtServPrest";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtPrestadorServicos_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtComProd": // evento/periodico comerc. prod. rural
                                   // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtInfoProdRural;
                    CArquivoEsquema.m_TagParaAssinar = "evtComProd";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtInfoProdRural_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtCPRB": // evento/periodico CPRB
                                // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtInfoCPRB;
                    CArquivoEsquema.m_TagParaAssinar = "evtCPRB";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtInfoCPRB_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtAqProd":
                    // comunicacao aplicar o certificado
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtAquisicaoProdRural;
                    CArquivoEsquema.m_TagParaAssinar = "evtAqProd";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtAquisicaoProdRural_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;

                // The only return type here that also sets a tag to sign.
                case "retornoRecibosChaveEvento":
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cRetornoRecibos;
                    CArquivoEsquema.m_TagParaAssinar = "retornoRecibosChaveEvento";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("retornoRecibosChaveEvento_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                // Both closing-result query tags share one type number, and all three query cases
                // set an empty tag and an empty file name, so no XSD is named for them.
                case "ConsultaResultadoFechamento2099":
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cArqConsultaResultadoFechamento;
                    CArquivoEsquema.m_TagParaAssinar = "";
                    CArquivoEsquema.m_ArquivoEsquema = "";
                    break;
                case "ConsultaResultadoFechamento4099":
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cArqConsultaResultadoFechamento;
                    CArquivoEsquema.m_TagParaAssinar = "";
                    CArquivoEsquema.m_ArquivoEsquema = "";
                    break;
                case "Consulta":
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cArqConsulta; 
                    CArquivoEsquema.m_TagParaAssinar = "";
                    CArquivoEsquema.m_ArquivoEsquema = "";
                    break;

                case "evtRet":
                    // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtRet;
                    CArquivoEsquema.m_TagParaAssinar = "evtRet";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtRet_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtRetPJ":
                    // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtRetPJ;
                    CArquivoEsquema.m_TagParaAssinar = "evtRetPJ";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evt4020PagtoBeneficiarioPJ_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtFech":
                    // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtFechamento;
                    CArquivoEsquema.m_TagParaAssinar = "evtFech";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evt4099FechamentoDirf_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtRetCons":
                    // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtRetCons;
                    CArquivoEsquema.m_TagParaAssinar = "evtRetCons";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evtRetCons_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtRetPF":
                    // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtRetPF;
                    CArquivoEsquema.m_TagParaAssinar = "evtRetPF";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evt4010PagtoBeneficiarioPF_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtRetRec":
                    // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtRetRec;
                    CArquivoEsquema.m_TagParaAssinar = "evtRetRec";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evt4080RetencaoRecebimento_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
                case "evtBenefNId":
                    // comunicacao aplicar o certificado 
                    CArquivoEsquema.m_iTipo = (int)CNFE_TipoXML.TipoArquivo.cEvtBenefNaoIdentificados;
                    CArquivoEsquema.m_TagParaAssinar = "evtBenefNId";
                    CArquivoEsquema.m_ArquivoEsquema = string.Format("evt4040PagtoBenefNaoIdentificado_v{0}.xsd", CArquivoEsquema.m_Versao);
                    break;
            }



            // Must run after the switch, because GetSchemaNamespace reads the m_iTipo and m_Versao
            // that the switch and the regex set. If it throws, for example on a version that
            // Convert.ToUInt16 rejects, m_Namespace stays unset and the catch hides the error.
            CArquivoEsquema.m_Namespace = GetSchemaNamespace(c, CArquivoEsquema);

        }
        catch (Exception)
        {
        }

        return CArquivoEsquema;
    }
    /// <summary>
    /// Maps a type number to a namespace string. The switch keys on m_iTipo - 1, so case k handles
    /// type number k + 1; for example m_iTipo 48 hits case 47 and gets the mdfe namespace. Cases
    /// that only break, and any value not listed, return null. Exceptions from the version
    /// conversion are not caught here.
    /// </summary>
    internal static unsafe string GetSchemaNamespace(CConexaoWebServiceNFeBase* c, CNFE_TipoXML TipoEsquema)
    {
        string ns = null;

        switch (TipoEsquema.m_iTipo - 1)
        {
            // Type number 1 explicitly yields null.
            case 0:
                {
                    ns = null;
                    break;
                }
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
            case 12:
            case 13:
            case 14:
            case 15:
            case 16:
            case 18:
            case 19:
            case 20:
            case 21:
            case 22:
            case 24:
            case 25:
            case 28:
            case 29:
            case 36:
            case 37:
            case 39:
            case 40:
            case 41:
            case 42:
            case 43:
            case 44:
            case 45:
            case 46:
                {
                    ns = "http://www.portalfiscal.inf.br/nfe";
                    break;
                }
            // Type number 18 is the only one mapped to the XML-DSig namespace.
            case 17:
                {
                    ns = "http://www.w3.org/2000/09/xmldsig#";
                    break;
                }
            // Type number 24 leaves ns null, and so do the other cases that only break.
            case 23:
                {
                    break;
                }
            case 26:
                {
                    break;
                }
            case 27:
                {
                    break;
                }
            case 30:
            case 31:
            case 32:
            case 33:
            case 34:
            case 35:
            case 38:
            case 64:
            case 65:
            case 66:
            case 67:
            case 70:
                {
                    ns = "http://www.portalfiscal.inf.br/cte";
                    break;
                }
            case 47:
            case 48:
            case 49:
            case 50:
            case 51:
            case 52:
            case 53:
            case 54:
            case 55:
            case 56:
            case 57:
            case 59:
            case 60:
            case 61:
            case 62:
            case 63:
                {
                    ns = "http://www.portalfiscal.inf.br/mdfe";
                    break;
                }
            case 58:
                {
                    break;
                }
            case 68:
                {
                    break;
                }
            case 69:
                {
                    break;
                }
            case 71:
            case 72:
            case 73:
            case 74:
            case 75:
            case 76:
            case 77:
            case 78:
            case 79:
            case 80:
            case 81:
            case 82:
            case 83:
            case 84:
            case 85:
            case 86:
            case 87:
            case 88:
            case 89:
            case 90:
            case 91:
            case 92:
            case 93:
            case 94:
            case 95:
            case 96:
            case 97:
            case 98:
                {
                    string v2;
                    ushort num1, num2;
                    // Drops the dots and reads the remaining digits as a ushort; for example
                    // "2.01" becomes "201" and 201. A null m_Versao throws NullReferenceException.
                    // Non-digit text throws FormatException, and a value above 65535 throws
                    // OverflowException. The type number goes to ndh unchanged, not minus one, so
                    // type 72 calls ndh(72, 201, false).
                    v2 = TipoEsquema.m_Versao.Replace(@".", "");
                    num2 = Convert.ToUInt16(v2);
                    num1 = (ushort)TipoEsquema.m_iTipo;
                    ns = ndh(num1, num2, false);
                    break;
                }
            // Type number 100 maps to the nfse namespace.
            case 99:
                {
                    ns = "http://www.sped.fazenda.gov.br/nfse";
                    break;
                }
            case 100:
                {
                    break;
                }
            // Type number 102 maps to the nfcom namespace.
            case 101:
                {
                    ns = "http://www.portalfiscal.inf.br/nfcom";
                    break;
                }
        }
        return ns;
    }
    /// <summary>
    /// Signs the element whose tag name equals uri with an enveloped XML-DSig signature, using
    /// SHA-1 for the digest and RSA-SHA1 for the signature. The element is located in namespace
    /// snamespace by its Id attribute, with a lowercase id accepted as a fallback.
    /// </summary>
    internal static unsafe XmlElement SignXmlSha1(CConexaoWebServiceNFeBase* c, XmlNode xml, string uri, X509Certificate2 certificado, string snamespace)
    {
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.PreserveWhitespace = true;
        // Re-parsing OuterXml into a new document keeps the caller's node untouched.
        // PreserveWhitespace keeps whitespace nodes in place, so the canonical form and the digest
        // cover exactly the text that was loaded.
        xmlDocument.LoadXml(xml.OuterXml);
        // GetElementsByTagName matches the qualified name in any namespace. Zero matches or two or
        // more matches both throw, so uri must identify a single element.
        if (xmlDocument.GetElementsByTagName(uri).Count != 1)
        {
            throw new Exception(string.Format("elemento {0} nao encontrado para assinar", uri));
        }

        // The indexer returns null when there is no Signature, so an unsigned document skips the
        // removal.
        XmlNode oldChild = xmlDocument.GetElementsByTagName("Signature")[0];
        if (oldChild != null)
        {
            // RemoveChild only accepts a direct child of the root; a Signature nested deeper makes
            // it throw ArgumentException.
            xmlDocument.DocumentElement.RemoveChild(oldChild);
        }

        // Catches a second Signature still present after the first was removed.
        if (xmlDocument.GetElementsByTagName("Signature").Count != 0)
        {
            throw new Exception("elemento ja foi assinado");
        }

        Reference reference = new Reference();
        XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDocument.NameTable);
        // The bk prefix exists only so that XPath can address the element in snamespace. If
        // snamespace differs from the element's real namespace the query finds nothing and the
        // "ID" exception below is thrown.
        nsmgr.AddNamespace("bk", snamespace);
        string xpath = string.Format("/descendant::bk:{0}", uri);

        XmlNode node = xmlDocument.SelectSingleNode(xpath + "/@Id", nsmgr);
        if (node == null)
        {
            node = xmlDocument.SelectSingleNode(xpath + "/@id", nsmgr);
            if (node == null)
            {
                throw new Exception("Não foi encontrado o atributo ID para o URI");
            }
        }

        string value = node.Value.ToString();

        // A same-document reference: the digest covers the element whose ID equals this value, for
        // example "#X1" for Id="X1".
        reference.Uri = "#" + value;
        reference.DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1";

        // The enveloped transform excludes the Signature from its own digest once it is placed
        // inside the signed content. C14N then canonicalizes the result before hashing.
        reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
        reference.AddTransform(new XmlDsigC14NTransform());

        SignedXml signedXml = new SignedXml(xmlDocument);
        // Uses the certificate's key object as-is; without a private key, ComputeSignature cannot
        // produce a signature.
        signedXml.SigningKey = certificado.PrivateKey;
        signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
        signedXml.AddReference(reference);
        signedXml.ComputeSignature();

        // KeyInfo is added after ComputeSignature. That order does not change the signature,
        // because SignedInfo does not reference KeyInfo; KeyInfo only carries the certificate for
        // verifiers.
        KeyInfo keyInfo = new KeyInfo();
        keyInfo.AddClause(new KeyInfoX509Data(certificado));
        signedXml.KeyInfo = keyInfo;

        // Only the Signature element is returned, and it does not belong to the caller's document,
        // so the caller must import it before appending it next to the signed element.
        return signedXml.GetXml();
    }
    /// <summary>
    /// Same flow as SignXmlSha1 but with SHA-256 and RSA-SHA256. The target is located only by a
    /// lowercase id attribute under the reinf prefix. The signing key is either the hardware key
    /// object itself or an in-memory copy of the exported private key.
    /// </summary>
    internal static unsafe XmlElement SignXmlSha256(CConexaoWebServiceNFeBase* c, XmlNode xml, string uri, X509Certificate2 certificado, string snamespace)
    {
        // Runs on every call, before any document work, and ahead of setting the rsa-sha256
        // SignatureMethod below.
        RSAPKCS1SHA256SignatureDescription.Register();

        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.PreserveWhitespace = true;
        xmlDocument.LoadXml(xml.OuterXml);
        if (xmlDocument.GetElementsByTagName(uri).Count != 1)
        {
            throw new Exception(string.Format("Elemento {0} nao encontrado para assinar", uri));
        }

        XmlNode oldChild = xmlDocument.GetElementsByTagName("Signature")[0];
        if (oldChild != null)
        {
            xmlDocument.DocumentElement.RemoveChild(oldChild);
        }

        if (xmlDocument.GetElementsByTagName("Signature").Count != 0)
        {
            throw new Exception("Elemento ja foi assinado");
        }

        XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDocument.NameTable);
        nsmgr.AddNamespace("reinf", snamespace);
        // Only lowercase id is tried here; an element carrying Id alone leads to the exception
        // below.
        string xpath = string.Format("/descendant::reinf:{0}/@id", uri);

        XmlNode node = xmlDocument.SelectSingleNode(xpath, nsmgr);
        if (node == null)
        {
            throw new Exception("Não foi encontrado o atributo ID para o URI");
        }

        string value = node.Value.ToString();

        Reference reference = new Reference();
        reference.Uri = "#" + value;
        // Esse método eh diferente dos demais documentos
        reference.DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256";

        reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
        reference.AddTransform(new XmlDsigC14NTransform());

        SignedXml signedXml = new SignedXml(xmlDocument);

        // The explicit cast throws InvalidCastException when the certificate's key is not an
        // RSACryptoServiceProvider. It yields null only when PrivateKey itself is null.
        RSACryptoServiceProvider rsacsp = (RSACryptoServiceProvider)certificado.PrivateKey;

        // Ao utilizar o certificado do token A3 o algoritmo de hash nao eh passado da forma correta.
        // Para resolver o problema foi atribuida a chave privada a signedXml param da forma correta.
        if (rsacsp != null && rsacsp.CspKeyContainerInfo.Removable && rsacsp.CspKeyContainerInfo.HardwareDevice)
        {
            // A removable hardware key cannot be exported, so its provider object is used directly
            // as the signing key.
            signedXml.SigningKey = rsacsp;
        }

        // Ao adquirir o certificado através do banco de dados o algoritmo de hash eh passado automaticamente de forma correta 
        // apenas utilizando signedXml.SigningKey = certificado.PrivateKey.
        if (signedXml.SigningKey == null)
        {
            // ToXmlString(true) includes the private parameters, so it throws
            // CryptographicException unless the key is exportable.
            string certificadoString = certificado.PrivateKey.ToXmlString(true);

            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            // Keeps the imported key from being stored in a persistent CSP key container.
            rsa.PersistKeyInCsp = false;
            rsa.FromXmlString(certificadoString);

            signedXml.SigningKey = rsa;
        }

        // Must match the SHA-256 digest method chosen on the reference above.
        signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";

        signedXml.AddReference(reference);

        // Set before ComputeSignature here, unlike the SHA-1 path; either order gives the same
        // signature because KeyInfo is outside SignedInfo.
        KeyInfo keyInfo = new KeyInfo();
        keyInfo.AddClause(new KeyInfoX509Data(certificado));
        signedXml.KeyInfo = keyInfo;

        signedXml.ComputeSignature();

        // As in the SHA-1 path, the returned Signature element must be imported into the caller's
        // document before it is appended.
        return signedXml.GetXml();
    }
    #endregion
}
