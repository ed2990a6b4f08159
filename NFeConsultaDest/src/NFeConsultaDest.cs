#pragma warning disable 1591

namespace br.gov.fazenda.hom.nfe.www.portalfiscal.inf.br.wsdl.NfeConsultaDest {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NFeConsultaDestSoap", Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsultaDest")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("alviro_Testador", "0.0.0.0")]
    public class NFeConsultaDest : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private nfeCabecMsg nfeCabecMsgValueField;

        public NFeConsultaDest() {
            this.Url = System.Environment.GetEnvironmentVariable("NFeConsultaDest") ?? System.Configuration.ConfigurationManager.AppSettings["NFeConsultaDest"] ?? "https://hom.nfe.fazenda.gov.br/NFeConsultaDest/NFeConsultaDest.asmx";
        }

        public nfeCabecMsg nfeCabecMsgValue {
            get {
                return this.nfeCabecMsgValueField;
            }
            set {
                this.nfeCabecMsgValueField = value;
            }
        }

                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsultaDest/nfeConsultaNFDest", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("nfeCabecMsgValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsultaDest")]
        public System.Xml.XmlNode nfeConsultaNFDest([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsultaDest")] System.Xml.XmlNode nfeDadosMsg) {
            object[] results = this.Invoke("nfeConsultaNFDest", new object[] {
                        nfeDadosMsg});
            return ((System.Xml.XmlNode)(results[0]));
        }
    }
}

#pragma warning restore 1591
