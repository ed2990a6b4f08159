#pragma warning disable 1591

namespace NFeWebService.NFe1.NfeConsultaCadastro {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void consultaCadastroCompletedEventHandler(object sender, consultaCadastroCompletedEventArgs e);
}

#pragma warning restore 1591
