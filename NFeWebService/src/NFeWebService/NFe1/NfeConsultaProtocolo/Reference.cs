#pragma warning disable 1591

namespace NFeWebService.NFe1.NfeConsultaProtocolo {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void nfeConsultaNFCompletedEventHandler(object sender, nfeConsultaNFCompletedEventArgs e);
}

#pragma warning restore 1591
