#pragma warning disable 1591

namespace NFeWebService.NFe1.NfeRecepcao {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void nfeRecepcaoLoteCompletedEventHandler(object sender, nfeRecepcaoLoteCompletedEventArgs e);
}

#pragma warning restore 1591
