/// <summary>
/// WebService do Sefaz
/// </summary>
/// <remarks> </remarks>
internal class CWSDL_SEFAZ_nfeStatusServicoNF2 : CWSDL_SEFAZ_V2 {
    /// <summary>
    /// Implementaçăo do .Finalize
    /// </summary>
    /// <remarks> </remarks>
    private void DoFinalize() {
    }
    /// <summary>
    /// Builds the generated SOAP proxy for the status service at the given URI; OnChamar later
    /// receives this object and casts it back to the same type.
    /// </summary>
    protected override System.Web.Services.Protocols.SoapHttpClientProtocol OnCriar(string sURI) {
        return new NFeWebService.NFe2.NfeStatusServico.NfeStatusServico2(sURI);
    }

    protected override System.Xml.XmlNode OnChamar(System.Web.Services.Protocols.SoapHttpClientProtocol WSDL, string sVersaoDados, int iUF, System.Xml.XmlNode xmlDadoscMsg) {
        // The "as" cast gives null for a proxy of any other type, so this method relies on
        // receiving the object made by OnCriar in this class.
        NFeWebService.NFe2.NfeStatusServico.NfeStatusServico2 objSefaz = WSDL as NFeWebService.NFe2.NfeStatusServico.NfeStatusServico2;
        NFeWebService.NFe2.NfeStatusServico.nfeCabecMsg CabMsg = new NFeWebService.NFe2.NfeStatusServico.nfeCabecMsg();

        // The state code travels as a decimal string, so 35 becomes "35".
        CabMsg.cUF = System.Convert.ToString(iUF);
        CabMsg.versaoDados = sVersaoDados;

        // The header is attached to the proxy before the call so that it goes out with this
        // request.
        objSefaz.nfeCabecMsgValue = CabMsg;

        return objSefaz.nfeStatusServicoNF2(xmlDadoscMsg);
    }

    /// <summary>
    /// Returns the same name for every state code; iUF is not used.
    /// </summary>
    protected override string OnGetServiceName(ushort iUF) {
        return "NfeStatusServico2";
    }

    /// <summary>
    /// Matches the proxy method that OnChamar invokes.
    /// </summary>
    protected override string OnGetFuncao() {
        return "nfeStatusServicoNF2";
    }
}

/// <summary>
/// WebService do Sefaz
/// </summary>
/// <remarks> </remarks>
internal class CWSDL_SEFAZ_nfeConsultaNF2 : CWSDL_SEFAZ_V2 {
    /// <summary>
    /// Implementaçăo do .Finalize
    /// </summary>
    /// <remarks> </remarks>
    private void DoFinalize() {
    }
    protected override System.Web.Services.Protocols.SoapHttpClientProtocol OnCriar(string sURI) {
        return new NFeWebService.NFe2.NfeConsultaProtocolo.NfeConsulta2(sURI);
    }

    /// <summary>
    /// Same steps as the status service: cast the proxy from OnCriar, fill the header with the
    /// state code and data version, then send the message to the query operation.
    /// </summary>
    protected override System.Xml.XmlNode OnChamar(System.Web.Services.Protocols.SoapHttpClientProtocol WSDL, string sVersaoDados, int iUF, System.Xml.XmlNode xmlDadoscMsg) {
        NFeWebService.NFe2.NfeConsultaProtocolo.NfeConsulta2 objSefaz = WSDL as NFeWebService.NFe2.NfeConsultaProtocolo.NfeConsulta2;
        NFeWebService.NFe2.NfeConsultaProtocolo.nfeCabecMsg CabMsg = new NFeWebService.NFe2.NfeConsultaProtocolo.nfeCabecMsg();

        CabMsg.cUF = System.Convert.ToString(iUF);
        CabMsg.versaoDados = sVersaoDados;

        objSefaz.nfeCabecMsgValue = CabMsg;

        return objSefaz.nfeConsultaNF2(xmlDadoscMsg);
    }

    /// <summary>
    /// Returns the same name for every state code; iUF is not used.
    /// </summary>
    protected override string OnGetServiceName(ushort iUF) {
        return "NfeConsulta2";
    }

    protected override string OnGetFuncao() {
        return "nfeConsultaNF2";
    }
}
