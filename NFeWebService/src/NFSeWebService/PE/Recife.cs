namespace NFSeWebService.PE {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NfseSoap", Namespace="http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd")]
    public class Recife : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public static sbyte cAmbiente;

        public Recife() {
            if (cAmbiente == (sbyte)2) {
                this.Url = "https://homologacao.nfse.recife.pe.gov.br/WSNacional/nfse.asmx";
            } else if (cAmbiente == (sbyte)1) {
                this.Url = "https://nfse.recife.pe.gov.br/WSNacional/nfse.asmx";
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("ConsultarNfseResposta")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd/WSNacional/ConsultarNfse", RequestElementName="ConsultarNfseEnvio", RequestNamespace="http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", ResponseElementName="ConsultarNfseResposta", ResponseNamespace="http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConsultarNfse(string MensagemXML) {
            object[] results = this.Invoke("ConsultarNfse", new object[] {
                        MensagemXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("ConsultarNfseRpsResposta")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd/WSNacional/ConsultarNfsePorRps", RequestElementName="ConsultarNfseRpsEnvio", RequestNamespace="http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", ResponseElementName="ConsultarNfseRpsResposta", ResponseNamespace="http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConsultarNfsePorRps(string MensagemXML) {
            object[] results = this.Invoke("ConsultarNfsePorRps", new object[] {
                        MensagemXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("ConsultarLoteRpsRpsResposta")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd/WSNacional/ConsultarLoteRps", RequestElementName="ConsultarLoteRpsEnvio", RequestNamespace="http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", ResponseElementName="ConsultarLoteRpsResposta", ResponseNamespace="http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConsultarLoteRps(string MensagemXML) {
            object[] results = this.Invoke("ConsultarLoteRps", new object[] {
                        MensagemXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("ConsultarSituacaoLoteRpsResposta")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd/WSNacional/ConsultarSituacaoLoteRps", RequestElementName="ConsultarSituacaoLoteRpsEnvio", RequestNamespace="http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", ResponseElementName="ConsultarSituacaoLoteRpsNfseResposta", ResponseNamespace="http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConsultarSituacaoLoteRps(string MensagemXML) {
            object[] results = this.Invoke("ConsultarSituacaoLoteRps", new object[] {
                        MensagemXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("EnviarLoteRpsResposta")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd/WSNacional/RecepcionarLoteRps", RequestElementName="EnviarLoteRpsEnvio", RequestNamespace="http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", ResponseElementName="EnviarLoteRpsResposta", ResponseNamespace="http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RecepcionarLoteRps(string MensagemXML) {
            object[] results = this.Invoke("RecepcionarLoteRps", new object[] {
                        MensagemXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("CancelarNfseResposta")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd/WSNacional/CancelarNfse", RequestElementName="CancelarNfseEnvio", RequestNamespace="http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", ResponseElementName="CancelarNfseResposta", ResponseNamespace="http://www.abrasf.org.br/ABRASF/arquivos/nfse.xsd", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CancelarNfse(string MensagemXML) {
            object[] results = this.Invoke("CancelarNfse", new object[] {
                        MensagemXML});
            return ((string)(results[0]));
        }
    }
}
