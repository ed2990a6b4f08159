using System.ServiceModel;
using System.Windows.Forms;
using NFSeWebService.DSF;

namespace NFSeWebService.RS
{
    public class SaoLeopoldo
    {
        public static sbyte cAmbiente;

        [System.Web.Services.WebServiceBindingAttribute(Name = "NFSEremessaSoap11Binding", Namespace = "http://server.nfse.thema.inf.br")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        private class NFSEremessa : System.Web.Services.Protocols.SoapHttpClientProtocol
        {
            public NFSEremessa()
            {
                if (cAmbiente == 2)
                    this.Url = "https://nfehomologacao.saoleopoldo.rs.gov.br/thema-nfse/services/NFSEremessa?wsdl";
                else if (cAmbiente == 1)
                    this.Url = "https://nfe.saoleopoldo.rs.gov.br/thema-nfse/services/NFSEremessa?wsdl";
            }

            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:recepcionarLoteRps", RequestNamespace = "http://server.nfse.thema.inf.br", ResponseNamespace = "http://server.nfse.thema.inf.br", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable = true)]
            public string recepcionarLoteRps([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string xml)
            {
                object[] results = this.Invoke("recepcionarLoteRps", new object[] {xml});
                return ((string)(results[0]));
            }
        }

        public unsafe string RecepcionarLoteRps(string loteXML, System.Security.Cryptography.X509Certificates.X509Certificate2 cer, nfe_arquivos.tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            NFSEremessa ws = new NFSEremessa();
            Utils.epl(ws, cer, regMestre);

            return ws.recepcionarLoteRps(loteXML);
        }


        [System.Web.Services.WebServiceBindingAttribute(Name = "NFSEconsultaSoap11Binding", Namespace = "http://server.nfse.thema.inf.br")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        private class NFSEconsulta : System.Web.Services.Protocols.SoapHttpClientProtocol
        {
            public NFSEconsulta()
            {
                if (cAmbiente == 2)
                    this.Url = "https://nfehomologacao.saoleopoldo.rs.gov.br/thema-nfse/services/NFSEconsulta?wsdl";
                else if (cAmbiente == 1)
                    this.Url = "https://nfe.saoleopoldo.rs.gov.br/thema-nfse/services/NFSEconsulta?wsdl";
            }

            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:consultarLoteRps", RequestNamespace = "http://server.nfse.thema.inf.br", ResponseNamespace = "http://server.nfse.thema.inf.br", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable = true)]
            public string consultarLoteRps([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string xml)
            {
                object[] results = this.Invoke("consultarLoteRps", new object[] {
                        xml});
                return ((string)(results[0]));
            }

            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:consultarNfsePorRps", RequestNamespace = "http://server.nfse.thema.inf.br", ResponseNamespace = "http://server.nfse.thema.inf.br", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable = true)]
            public string consultarNfsePorRps([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string xml)
            {
                object[] results = this.Invoke("consultarNfsePorRps", new object[] {
                        xml});
                return ((string)(results[0]));
            }
        }

        public unsafe string ConsultarLoteRps(string loteXML, System.Security.Cryptography.X509Certificates.X509Certificate2 cer, nfe_arquivos.tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            NFSEconsulta ws = new NFSEconsulta();
            Utils.epl(ws, cer, regMestre);

            return ws.consultarLoteRps(loteXML);
        }

        public unsafe string ConsultarNfsePorRps(string loteXML, System.Security.Cryptography.X509Certificates.X509Certificate2 cer, nfe_arquivos.tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            NFSEconsulta ws = new NFSEconsulta();
            Utils.epl(ws, cer, regMestre);

            return ws.consultarNfsePorRps(loteXML);
        }

        [System.Web.Services.WebServiceBindingAttribute(Name = "NFSEcancelamentoSoap11Binding", Namespace = "http://server.nfse.thema.inf.br")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        private class NFSEcancelamento : System.Web.Services.Protocols.SoapHttpClientProtocol
        {
            public NFSEcancelamento()
            {
                if (cAmbiente == 2)
                    this.Url = "https://nfehomologacao.saoleopoldo.rs.gov.br/thema-nfse/services/NFSEcancelamento?wsdl";
                else if (cAmbiente == 1)
                    this.Url = "https://nfe.saoleopoldo.rs.gov.br/thema-nfse/services/NFSEcancelamento?wsdl";
            }

            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:cancelarNfse", RequestNamespace = "http://server.nfse.thema.inf.br", ResponseNamespace = "http://server.nfse.thema.inf.br", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable = true)]
            public string cancelarNfse([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] string xml)
            {
                object[] results = this.Invoke("cancelarNfse", new object[] {
                        xml});
                return ((string)(results[0]));
            }
        }
        
        public unsafe string CancelarNfse(string loteXML, System.Security.Cryptography.X509Certificates.X509Certificate2 cer, nfe_arquivos.tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            NFSEcancelamento ws = new NFSEcancelamento();
            Utils.epl(ws, cer, regMestre);

            return ws.cancelarNfse(loteXML);
        }
    }
}
