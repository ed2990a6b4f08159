[System.Diagnostics.DebuggerStepThrough]
[System.Web.Services.WebServiceBinding(Name = "CadConsultaCadastro2SoapBinding", Namespace = "http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro2")]
[System.CodeDom.Compiler.GeneratedCode("alviro_Testador", "0.0.0.0")]
[System.ComponentModel.DesignerCategory("code")]
public class CadConsultaCadastro2 : System.Web.Services.Protocols.SoapHttpClientProtocol {
    private nfeCabecMsg nfeCabecMsgValueField;
    public CadConsultaCadastro2() {
        this.SoapVersion = System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
        this.Url = System.Environment.GetEnvironmentVariable("CadConsultaCadastro2") ?? System.Configuration.ConfigurationManager.AppSettings["CadConsultaCadastro2"] ?? "https://hnfe.fazenda.mg.gov.br/nfe2/services/cadconsultacadastro2";
    }
    public nfeCabecMsg nfeCabecMsgValue {
        get {
            return this.nfeCabecMsgValueField;
        }
        set {
            this.nfeCabecMsgValueField = value;
        }
    }
    [System.Web.Services.Protocols.SoapDocumentMethod("http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro2/consultaCadastro2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(nfeCabecMsgValue), Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
    [return: System.Xml.Serialization.XmlArrayItem("retConsCad", IsNullable=false)]
    [return: System.Xml.Serialization.XmlArray(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro2")]
    public object[] consultaCadastro2([System.Xml.Serialization.XmlElement(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro2")] nfeDadosMsg nfeDadosMsg) {
        object[] results = this.Invoke(nameof(consultaCadastro2), new object[] {
                    nfeDadosMsg});
        return ((object[])(results[0]));
    }
}
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("alviro_Testador", "0.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro2")]
[System.ComponentModel.DesignerCategory("code")]
public class nfeDadosMsg {
    private System.Xml.XmlNode[] anyField;
    [System.Xml.Serialization.XmlText()]
    [System.Xml.Serialization.XmlAnyElement()]
    public System.Xml.XmlNode[] Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
        }
    }
}
