using System.ServiceModel;
using System.Windows.Forms;

namespace NFSeWebService.DSF
{
    public abstract class DSF : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public abstract string enviar(string sMensagemXml);

        public abstract string consultarLote(string sMensagemXml);

        public abstract string cancelar(string sMensagemXml);

        public abstract string consultarNFSeRps(string sMensagemXml);
    }

    [System.Web.Services.WebServiceBindingAttribute(Name = "LoteRpsSoapBinding", Namespace = "http://treinamento.dsfweb.com.br/WsNFe2/LoteRps.jws")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Homologacao : DSF
    {
        public Homologacao()
        {
            this.Url = "http://treinamento.dsfweb.com.br/WsNFe2/LoteRps.jws";
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://wsnfe2.dsfnet.com.br", ResponseNamespace = "http://treinamento.dsfweb.com.br/WsNFe2/LoteRps.jws")]
        [return: System.Xml.Serialization.SoapElementAttribute("enviarReturn")]
        public override string enviar(string mensagemXml)
        {
            object[] results = this.Invoke("enviar", new object[] {
                        mensagemXml});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://wsnfe2.dsfnet.com.br", ResponseNamespace = "http://treinamento.dsfweb.com.br/WsNFe2/LoteRps.jws")]
        [return: System.Xml.Serialization.SoapElementAttribute("consultarLoteReturn")]
        public override string consultarLote(string mensagemXml)
        {
            object[] results = this.Invoke("consultarLote", new object[] {
                        mensagemXml});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://wsnfe2.dsfnet.com.br", ResponseNamespace = "http://treinamento.dsfweb.com.br/WsNFe2/LoteRps.jws")]
        [return: System.Xml.Serialization.SoapElementAttribute("cancelarReturn")]
        public override string cancelar(string mensagemXml)
        {
            object[] results = this.Invoke("cancelar", new object[] {
                        mensagemXml});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace = "http://wsnfe2.dsfnet.com.br", ResponseNamespace = "http://treinamento.dsfweb.com.br/WsNFe2/LoteRps.jws")]
        [return: System.Xml.Serialization.SoapElementAttribute("consultarNFSeRpsReturn")]
        public override string consultarNFSeRps(string mensagemXml)
        {
            object[] results = this.Invoke("consultarNFSeRps", new object[] {
                        mensagemXml});
            return ((string)(results[0]));
        }
    }
}
