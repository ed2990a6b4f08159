namespace NFSeWebService.RS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    public class WSDL_ABACO {
        
        public static sbyte cAmbiente;

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Web.Services.WebServiceBindingAttribute(Name="RecepcionarLoteRPSSoapBinding", Namespace="http://www.e-nfs.com.br")]
        protected class RecepcionarLoteRPS : System.Web.Services.Protocols.SoapHttpClientProtocol {
            
            public RecepcionarLoteRPS(string sURL) {
                this.Url = sURL;
            }
            
            /// <remarks/>
            [return: System.Xml.Serialization.XmlElementAttribute("Outputxml")]
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.e-nfs.com.braction/ARECEPCIONARLOTERPS.Execute", RequestElementName="RecepcionarLoteRPS.Execute", RequestNamespace="http://www.e-nfs.com.br", ResponseElementName="RecepcionarLoteRPS.ExecuteResponse", ResponseNamespace="http://www.e-nfs.com.br", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
            public string Execute(string Nfsecabecmsg, string Nfsedadosmsg) {
                object[] results = this.Invoke("Execute", new object[] {
                            Nfsecabecmsg,
                            Nfsedadosmsg});
                return ((string)(results[0]));
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Web.Services.WebServiceBindingAttribute(Name="ConsultarLoteRpsSoapBinding", Namespace="http://www.e-nfs.com.br")]
        protected class ConsultarLoteRPS : System.Web.Services.Protocols.SoapHttpClientProtocol {
            
            public ConsultarLoteRPS(string sURL) {
                this.Url = sURL;
            }
            
            /// <remarks/>
            [return: System.Xml.Serialization.XmlElementAttribute("Outputxml")]
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.e-nfs.com.braction/ACONSULTARLOTERPS.Execute", RequestElementName="ConsultarLoteRps.Execute", RequestNamespace="http://www.e-nfs.com.br", ResponseElementName="ConsultarLoteRps.ExecuteResponse", ResponseNamespace="http://www.e-nfs.com.br", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
            public string Execute(string Nfsecabecmsg, string Nfsedadosmsg) {
                object[] results = this.Invoke("Execute", new object[] {
                            Nfsecabecmsg,
                            Nfsedadosmsg});
                return ((string)(results[0]));
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Web.Services.WebServiceBindingAttribute(Name="ConsultarNfsePorRpsSoapBinding", Namespace="http://www.e-nfs.com.br")]
        protected class ConsultarNfsePorRPS : System.Web.Services.Protocols.SoapHttpClientProtocol {
            
            public ConsultarNfsePorRPS(string sURL) {
                this.Url = sURL;
            }
            
            /// <remarks/>
            [return: System.Xml.Serialization.XmlElementAttribute("Outputxml")]
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.e-nfs.com.braction/ACONSULTARNFSEPORRPS.Execute", RequestElementName="ConsultarNfsePorRps.Execute", RequestNamespace="http://www.e-nfs.com.br", ResponseElementName="ConsultarNfsePorRps.ExecuteResponse", ResponseNamespace="http://www.e-nfs.com.br", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
            public string Execute(string Nfsecabecmsg, string Nfsedadosmsg) {
                object[] results = this.Invoke("Execute", new object[] {
                            Nfsecabecmsg,
                            Nfsedadosmsg});
                return ((string)(results[0]));
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Web.Services.WebServiceBindingAttribute(Name="CancelarNfseSoapBinding", Namespace="http://www.e-nfs.com.br")]
        protected class CancelarNFSe : System.Web.Services.Protocols.SoapHttpClientProtocol {
            
            public CancelarNFSe(string sURL) {
                this.Url = sURL;
            }
            
            /// <remarks/>
            [return: System.Xml.Serialization.XmlElementAttribute("Outputxml")]
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.e-nfs.com.braction/ACANCELARNFSE.Execute", RequestElementName="CancelarNfse.Execute", RequestNamespace="http://www.e-nfs.com.br", ResponseElementName="CancelarNfse.ExecuteResponse", ResponseNamespace="http://www.e-nfs.com.br", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
            public string Execute(string Nfsecabecmsg, string Nfsedadosmsg) {
                object[] results = this.Invoke("Execute", new object[] {
                            Nfsecabecmsg,
                            Nfsedadosmsg});
                return ((string)(results[0]));
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Web.Services.WebServiceBindingAttribute(Name="ConsultarNfseSoapBinding", Namespace="http://www.e-nfs.com.br")]
        protected class ConsultarNFSe : System.Web.Services.Protocols.SoapHttpClientProtocol {
            
            public ConsultarNFSe(string sURL) {
                this.Url = sURL;
            }
            
            /// <remarks/>
            [return: System.Xml.Serialization.XmlElementAttribute("Outputxml")]
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.e-nfs.com.braction/ACONSULTARNFSE.Execute", RequestElementName="ConsultarNfse.Execute", RequestNamespace="http://www.e-nfs.com.br", ResponseElementName="ConsultarNfse.ExecuteResponse", ResponseNamespace="http://www.e-nfs.com.br", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
            public string Execute(string Nfsecabecmsg, string Nfsedadosmsg) {
                object[] results = this.Invoke("Execute", new object[] {
                            Nfsecabecmsg,
                            Nfsedadosmsg});
                return ((string)(results[0]));
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Web.Services.WebServiceBindingAttribute(Name="ConsultarSituacaoLoteRpsSoapBinding", Namespace="http://www.e-nfs.com.br")]
        protected class ConsultarSituacaoLoteRPS : System.Web.Services.Protocols.SoapHttpClientProtocol {
            
            public ConsultarSituacaoLoteRPS(string sURL) {
                this.Url = sURL;
            }
            
            /// <remarks/>
            [return: System.Xml.Serialization.XmlElementAttribute("Outputxml")]
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.e-nfs.com.braction/ACONSULTARSITUACAOLOTERPS.Execute", RequestElementName="ConsultarSituacaoLoteRps.Execute", RequestNamespace="http://www.e-nfs.com.br", ResponseElementName="ConsultarSituacaoLoteRps.ExecuteResponse", ResponseNamespace="http://www.e-nfs.com.br", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal)]
            public string Execute(string Nfsecabecmsg, string Nfsedadosmsg) {
                object[] results = this.Invoke("Execute", new object[] {
                            Nfsecabecmsg,
                            Nfsedadosmsg});
                return ((string)(results[0]));
            }
        }
    }
}
