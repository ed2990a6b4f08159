#pragma warning disable 1591

namespace NFeWebService.NFe1.NfeRetRecepcao {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void nfeRetRecepcaoCompletedEventHandler(object sender, nfeRetRecepcaoCompletedEventArgs e);
}

#pragma warning restore 1591
