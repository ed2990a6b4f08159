/// <summary>
/// Adapts the NfeConsulta SOAP proxy to the CWSDL_SEFAZ_V1 base: OnCriar builds the proxy for a
/// URI, OnChamar sends the header and data strings to nfeConsultaNF, and the other two methods
/// return the service and operation names.
/// </summary>
internal class CWSDL_SEFAZ_nfeConsultaNF : CWSDL_SEFAZ_V1 {
    protected override System.Web.Services.Protocols.SoapHttpClientProtocol OnCriar(string sURI) {
        return new NFeWebService.NFe1.NfeConsultaProtocolo.NfeConsulta(sURI);
    }

    protected override string OnChamar(System.Web.Services.Protocols.SoapHttpClientProtocol WSDL, string sCabecMsg, string sDadoscMsg) {
        // The cast expects the proxy made by OnCriar; passing any other proxy type throws
        // InvalidCastException.
        return ((NFeWebService.NFe1.NfeConsultaProtocolo.NfeConsulta) WSDL).nfeConsultaNF(sCabecMsg, sDadoscMsg);
    }

    protected override string OnGetServiceName() {
        return "NfeConsulta";
    }

    protected override string OnGetFuncao() {
        return "nfeConsultaNF";
    }
}
