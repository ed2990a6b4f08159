#pragma warning disable 1591

namespace NFeWebService.NFe1.NfeStatusServico {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void nfeStatusServicoNFCompletedEventHandler(object sender, nfeStatusServicoNFCompletedEventArgs e);
}

#pragma warning restore 1591
