#pragma warning disable 1591

namespace NFeWebService.NFe1.NfeCancelamento {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void nfeCancelamentoNFCompletedEventHandler(object sender, nfeCancelamentoNFCompletedEventArgs e);
}

#pragma warning restore 1591
