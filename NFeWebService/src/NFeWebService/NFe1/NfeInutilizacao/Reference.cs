#pragma warning disable 1591

namespace NFeWebService.NFe1.NfeInutilizacao {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void nfeInutilizacaoNFCompletedEventHandler(object sender, nfeInutilizacaoNFCompletedEventArgs e);
}

#pragma warning restore 1591
