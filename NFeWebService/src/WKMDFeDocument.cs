using System;

using System.Xml;

using NativeLayouts;
/// <summary>
/// Wraps a stored package of tax-authority submissions ("EnviosSefaz") and replies
/// ("RetornosSefaz") and rebuilds standalone MDF-e documents from it. Every builder reads
/// m_docWKRadarMDFe, so one of the constructors or SetXMLNFe must have set it first.
/// </summary>
internal class WKMDFeDocument
{
    /// <summary>
    /// Construtor da classe que monta o arquivo a ser gerado
    /// </summary>
    /// <param name="docWKRadarMDFe">XML com o arquivo a ser manipulado</param>
    public WKMDFeDocument(XmlDocument docWKRadarMDFe)
    {
        m_docWKRadarMDFe = docWKRadarMDFe;
    }

    /// <summary>
    /// Contrutor que converte o buffer de bytes para XML e atribui ao m_docWKRadarMDFe
    /// </summary>
    /// <param name="cXML">Buffer com o XML a ser convertido e inserido na classe</param>
    /// <param name="iTamanhoXML">Tamanho do buffer</param>
    public unsafe WKMDFeDocument(byte* cXML, int iTamanhoXML)
    {
        SetXMLNFe(cXML, iTamanhoXML);
    }

    /// <summary>
    /// Atribui o docWKRadarMDFe ao Documento
    /// </summary>
    public void SetXMLNFe(XmlDocument docWKRadarMDFe)
    {
        m_docWKRadarMDFe = docWKRadarMDFe;
    }

    /// <summary>
    /// Instância o docWKRadarMDFe e carrega nele o XML contido no buffer
    /// </summary>
    /// <param name="cXML">Buffer com o XML</param>
    /// <param name="iTamanhoXML">Tamanho do buffer</param>
    public unsafe void SetXMLNFe(byte* cXML, int iTamanhoXML)
    {
        m_docWKRadarMDFe = new XmlDocument();
        // With the resolver cleared, DTDs and external entities referenced by the buffer are not
        // fetched while loading.
        m_docWKRadarMDFe.XmlResolver = null;
        m_docWKRadarMDFe.Load(Module1.prj(cXML, iTamanhoXML));
        // Keeps this instance reachable until the load from the native buffer has finished.
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Retorna o Node de id 'EnviosSefaz'
    /// </summary>
    /// <returns>O node EnviosSefaz ou nulo caso ele não exista</returns>
    public XmlNode GetNodeEnviosSefaz()
    {
        // GetElementsByTagName never returns null, so an absent element gives an empty list and
        // indexing it yields null, not an exception.
        XmlNodeList listaNodes = m_docWKRadarMDFe.GetElementsByTagName("EnviosSefaz");

        if (listaNodes != null)
            return listaNodes[0];

        return null;
    }

    /// <summary>
    /// Retorna o Node de id 'RetornosSefaz'
    /// </summary>
    /// <returns>O node RetornosSefaz ou nulo caso ele não exista</returns>
    public XmlNode GetNodeRetornosSefaz()
    {
        XmlNodeList listaNodes = m_docWKRadarMDFe.GetElementsByTagName("RetornosSefaz");

        if (listaNodes != null)
            return listaNodes[0];

        return null;
    }

    /// <summary>
    /// Retorna o Node de id 'ControleExecucao'
    /// </summary>
    /// <returns>O node ControleExecucao ou nulo caso ele não exista</returns>
    public XmlNode GetNodeControleExecucao()
    {
        XmlNodeList listaNodes = m_docWKRadarMDFe.GetElementsByTagName("ControleExecucao");

        if (listaNodes != null)
            return listaNodes[0];

        return null;
    }

    /// <summary>
    /// Monta um XML no formato da Nota Fiscal com tudo que se refere a nota fiscal
    /// </summary>
    /// <returns>Retorna o XML com tudo que se refere a Nota Fiscal</returns>
    public XmlDocument Monta_WKRadarMDFe()
    {
        // Throws NullReferenceException when the package has no WKRadarMDFe element.
        string sWKRadarMDFe = m_docWKRadarMDFe.GetElementsByTagName("WKRadarMDFe")[0].OuterXml;

        // The element is re-parsed on its own with an XML declaration so the result is a
        // standalone document.
        string sXML = string.Format("<?xml version='1.0' encoding='UTF-8' ?>{0}", sWKRadarMDFe);

        XmlDocument docWKRadarMDFe = new XmlDocument();
        // Whitespace is preserved so the content reaches the new document unchanged from the
        // source text.
        docWKRadarMDFe.PreserveWhitespace = true;
        docWKRadarMDFe.LoadXml(sXML);

        return docWKRadarMDFe;
    }

    /// <summary>
    /// Monta um XML no formato da Nota Fiscal com tudo que se refere a NFe
    /// </summary>
    /// <returns>Retorna o XML com tudo que se refere a Nota Fiscal</returns>
    public XmlDocument Monta_MDFe()
    {
        string sMDFe = m_docWKRadarMDFe.GetElementsByTagName("MDFe")[0].OuterXml;

        string sXML = string.Format("<?xml version='1.0' encoding='UTF-8' ?>{0}", sMDFe);

        XmlDocument docMDFe = new XmlDocument();
        docMDFe.PreserveWhitespace = true;
        docMDFe.LoadXml(sXML);

        return docMDFe;
    }

	/// <summary>
	/// Builds mdfeProc from the first MDFe element plus the first protMDFe found in the replies
	/// whose cStat passes rdm or rbo. Replies are scanned in document order, and the first
	/// acceptable one wins.
	/// </summary>
	public XmlDocument Monta_procMDFe()
	{
        string sProtMDFe = null;

        // Throws NullReferenceException when RetornosSefaz is absent.
        foreach (XmlNode itemLista in GetNodeRetornosSefaz().ChildNodes)
        {
            if (itemLista == null)
                continue;

            if ((string.Compare(itemLista.Name, "retConsReciMDFe") == 0) ||
                (string.Compare(itemLista.Name, "retMDFe") == 0))
            {
                XmlNode nodeCStat = Module1.pru(m_docWKRadarMDFe, (XmlElement)itemLista, "MDFe", Module1.ndg(), "./MDFe:protMDFe/MDFe:infProt/MDFe:cStat");

                if (nodeCStat == null)
                    continue;

                // Convert.ToInt32 throws FormatException when cStat is not numeric, and that
                // aborts the whole scan instead of skipping the reply.
                if (!(Module1.rdm(Convert.ToInt32(nodeCStat.InnerText)) || Module1.rbo(Convert.ToInt32(nodeCStat.InnerText))))
                    continue;

                XmlNode nodeProtMDFe = Module1.pru(m_docWKRadarMDFe, (XmlElement)itemLista, "MDFe", Module1.ndg(), "./MDFe:protMDFe");

                if (nodeProtMDFe == null)
                    continue;

                sProtMDFe = nodeProtMDFe.OuterXml;

                break;
            }
            else if ((string.Compare(itemLista.Name, "retConsSitMDFe") == 0) ||
                (string.Compare(itemLista.Name, "retEnviMDFe") == 0))
            {
                XmlNode nodeCStat = Module1.pru(m_docWKRadarMDFe, (XmlElement)itemLista, "MDFe", Module1.ndg(), "./MDFe:protMDFe/MDFe:infProt/MDFe:cStat");

                if (nodeCStat == null)
                    continue;

                if (!(Module1.rdm(Convert.ToInt32(nodeCStat.InnerText)) || Module1.rbo(Convert.ToInt32(nodeCStat.InnerText))))
                    continue;

                // Here protMDFe is taken with position [1], so only the first protocol under a
                // consultation or submission reply is used.
                XmlNode nodeProtMDFe = Module1.pru(m_docWKRadarMDFe, (XmlElement)itemLista, "MDFe", Module1.ndg(), "./MDFe:protMDFe[1]");

                if (nodeProtMDFe == null)
                    continue;

                sProtMDFe = nodeProtMDFe.OuterXml;

                break;
            }
        }

        if (sProtMDFe != null)
        {
            string sMDFe = m_docWKRadarMDFe.GetElementsByTagName("MDFe")[0].OuterXml;
            XmlAttributeCollection docMDFeAtributos = m_docWKRadarMDFe.GetElementsByTagName("infMDFe")[0].Attributes;
            // The wrapper's versao attribute is copied from infMDFe so that envelope and manifest
            // share a layout version.
            string sMDFeVersao = docMDFeAtributos["versao"].Value;

            string sXML = string.Format("<?xml version='1.0' encoding='UTF-8' ?><mdfeProc xmlns='http://www.portalfiscal.inf.br/mdfe' versao='{0}'>{1}{2}</mdfeProc>", sMDFeVersao, sMDFe, sProtMDFe);

            XmlDocument docMDFeProc = new XmlDocument();
            docMDFeProc.PreserveWhitespace = true;
            docMDFeProc.LoadXml(sXML);
            GC.KeepAlive(this);

            return docMDFeProc;
        }
        else
        {
            // Reached when no reply carries an accepted cStat together with a protMDFe.
            throw new Exception("Não há protocolo de autorização para esta MDF-e");
        }
	}

	/// <summary>
	/// Pairs a sent eventoMDFe with its reply retEventoMDFe for the given tpEvento. An iSequencial
	/// of 0 means the highest nSeqEvento found among the replies. Otherwise the match must be
	/// exact.
	/// </summary>
	public XmlDocument Monta_eventoProc(int iTipoEvento, int iSequencial)
	{
        bool bSeqUnico = iSequencial != 0;

        // Reply sources are tried in order: direct retEventoMDFe, then those nested in
        // retConsSitMDFe, then those nested in retMDFe. The first source with any match is used
        // alone.
        XmlNodeList listaRetEventoMDFe = Module1.prv(m_docWKRadarMDFe, (XmlElement)GetNodeRetornosSefaz(), "MDFe", Module1.ndg(), string.Format("./MDFe:retEventoMDFe[MDFe:infEvento/MDFe:tpEvento = {0}]", iTipoEvento));

        if (listaRetEventoMDFe.Count == 0)
            listaRetEventoMDFe = Module1.prv(m_docWKRadarMDFe, (XmlElement)GetNodeRetornosSefaz(), "MDFe", Module1.ndg(), string.Format("./MDFe:retConsSitMDFe/MDFe:procEventoMDFe/MDFe:retEventoMDFe[MDFe:infEvento/MDFe:tpEvento = {0}]", iTipoEvento));

        if (listaRetEventoMDFe.Count == 0)
            listaRetEventoMDFe = Module1.prv(m_docWKRadarMDFe, (XmlElement)GetNodeRetornosSefaz(), "MDFe", Module1.ndg(), string.Format("./MDFe:retMDFe/MDFe:procEventoMDFe/MDFe:retEventoMDFe[MDFe:infEvento/MDFe:tpEvento = {0}]", iTipoEvento));

        XmlNodeList listaEventoMDFe = Module1.prv(m_docWKRadarMDFe, (XmlElement)GetNodeEnviosSefaz(), "MDFe", Module1.ndg(), string.Format("./MDFe:eventoMDFe[MDFe:infEvento/MDFe:tpEvento = {0}]", iTipoEvento));

        if (listaEventoMDFe.Count == 0)
            listaEventoMDFe = Module1.prv(m_docWKRadarMDFe, (XmlElement)GetNodeRetornosSefaz(), "MDFe", Module1.ndg(), string.Format("./MDFe:retConsSitMDFe/MDFe:procEventoMDFe/MDFe:eventoMDFe[MDFe:infEvento/MDFe:tpEvento = {0}]", iTipoEvento));

        string sRetEventoMDFe = null;
        string sEventoMDFe = null;
        // Default versao, used only when no matching event is found, and in that case the method
        // throws anyway.
        string sEventoMDFeVersao = "1.00";

        foreach (XmlNode nodeRetEventoMDFe in listaRetEventoMDFe)
        {
            XmlNode nodeSeqEvento = Module1.pru(m_docWKRadarMDFe, (XmlElement)nodeRetEventoMDFe, "MDFe", Module1.ndg(), "./MDFe:infEvento/MDFe:nSeqEvento");

            // Only sequences at or above iSequencial are kept. In the 0 case iSequencial is raised
            // each time, so with replies 1, 3, 2 the result is 3.
            if ((nodeSeqEvento != null) && (int.Parse(nodeSeqEvento.InnerText) >= iSequencial))
            {
                sRetEventoMDFe = nodeRetEventoMDFe.OuterXml;

                // For an exact request, a higher sequence seen before the exact one is overwritten
                // once the exact one appears. If it never appears, the last qualifying reply
                // stays, and the event lookup below then fails to pair with it.
                if (bSeqUnico)
                {
                    if (int.Parse(nodeSeqEvento.InnerText) == iSequencial)
                    {
                        break;
                    }
                }
                else
                {
                    iSequencial = int.Parse(nodeSeqEvento.InnerText);
                }
            }
        }

        foreach (XmlNode nodeEventoMDFe in listaEventoMDFe)
        {
            XmlNode nodeSeqEvento = Module1.pru(m_docWKRadarMDFe, (XmlElement)nodeEventoMDFe, "MDFe", Module1.ndg(), "./MDFe:infEvento/MDFe:nSeqEvento");

            // iSequencial now holds the resolved sequence, so the sent event must carry the same
            // nSeqEvento as the chosen reply.
            if ((nodeSeqEvento != null) && (int.Parse(nodeSeqEvento.InnerText) == iSequencial))
            {
                sEventoMDFe = nodeEventoMDFe.OuterXml;
                XmlAttributeCollection docEventoMDFeAtributos = nodeEventoMDFe.Attributes;
                // Throws NullReferenceException when the sent event has no versao attribute.
                sEventoMDFeVersao = docEventoMDFeAtributos["versao"].Value;

                break;
            }
        }

        if ((sRetEventoMDFe != null) && (sEventoMDFe != null))
        {
            string sXML = string.Format("<?xml version='1.0' encoding='UTF-8' ?><procEventoMDFe xmlns='http://www.portalfiscal.inf.br/mdfe' versao='{0}'>{1}{2}</procEventoMDFe>", sEventoMDFeVersao, sEventoMDFe, sRetEventoMDFe);

            XmlDocument docProcEventoMDFe = new XmlDocument();
            docProcEventoMDFe.PreserveWhitespace = true;
            docProcEventoMDFe.LoadXml(sXML);
            GC.KeepAlive(this);

            return docProcEventoMDFe;
        }
        else
        {
            throw new Exception("Não há envio esperado para o retorno de Evento");
        }
	}

	/// <summary>
	/// Selects the highest sequence for the event type.
	/// </summary>
	public XmlDocument Monta_eventoProc(int iTipoEvento)
	{
        return Monta_eventoProc(iTipoEvento, 0);
	}

	protected XmlDocument m_docWKRadarMDFe;
}
