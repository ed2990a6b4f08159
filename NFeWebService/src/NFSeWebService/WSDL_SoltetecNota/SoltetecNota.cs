namespace NFSeWebService.WSDL_SoltetecNota {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.betha.com.br/e-nota-contribuinte-ws")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class cancelarNfseResposta {
        
        private object[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(tcListaMensagemRetorno), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Cancelamento", typeof(tcCancelamentoNfse), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ConsultarSituacaoLoteRpsBinding", Namespace="http://www.betha.com.br/e-nota-contribuinte-ws")]
    public partial class ConsultarSituacaoLoteRpsService :  System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ConsultarSituacaoLoteRpsEnvioOperationCompleted;
        
        /// <remarks/>
        public event ConsultarSituacaoLoteRpsEnvioCompletedEventHandler ConsultarSituacaoLoteRpsEnvioCompleted;
        
        /// <remarks/>
        public ConsultarSituacaoLoteRpsService(sbyte cAmbiente) {
            bool flag = false;
            try {
                if (cAmbiente == 2) //Homologaçăo
                {
                    this.Url = "https://e-gov.betha.com.br/e-nota-contribuinte-test-ws/consultarSituacaoLoteRps";
                    flag = true;
                }
                else if (cAmbiente == 1) //Produçăo
                {
                    this.Url = "https://e-gov.betha.com.br/e-nota-contribuinte-ws/consultarSituacaoLoteRps";
                    flag = true;
                }
                else
                {
                    flag = true;
                }
            }
            finally {
                if (flag == false) {
                    base.Dispose(true);
                }
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("ConsultarSituacaoLoteRpsEnvioResponse", Namespace="http://www.betha.com.br/e-nota-contribuinte-ws")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public ConsultarSituacaoLoteRpsEnvioResponse ConsultarSituacaoLoteRpsEnvio([System.Xml.Serialization.XmlElementAttribute("ConsultarSituacaoLoteRpsEnvio", Namespace="http://www.betha.com.br/e-nota-contribuinte-ws")] ConsultarSituacaoLoteRpsEnvio ConsultarSituacaoLoteRpsEnvio1) {
            object[] results = this.Invoke("ConsultarSituacaoLoteRpsEnvio", new object[] {
                        ConsultarSituacaoLoteRpsEnvio1});
            return ((ConsultarSituacaoLoteRpsEnvioResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConsultarSituacaoLoteRpsEnvio(ConsultarSituacaoLoteRpsEnvio ConsultarSituacaoLoteRpsEnvio1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarSituacaoLoteRpsEnvio", new object[] {
                        ConsultarSituacaoLoteRpsEnvio1}, callback, asyncState);
        }
        
        /// <remarks/>
        public ConsultarSituacaoLoteRpsEnvioResponse EndConsultarSituacaoLoteRpsEnvio(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ConsultarSituacaoLoteRpsEnvioResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultarSituacaoLoteRpsEnvioAsync(ConsultarSituacaoLoteRpsEnvio ConsultarSituacaoLoteRpsEnvio1, object userState) {
            if ((this.ConsultarSituacaoLoteRpsEnvioOperationCompleted == null)) {
                this.ConsultarSituacaoLoteRpsEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarSituacaoLoteRpsEnvioOperationCompleted);
            }
            this.InvokeAsync("ConsultarSituacaoLoteRpsEnvio", new object[] {
                        ConsultarSituacaoLoteRpsEnvio1}, this.ConsultarSituacaoLoteRpsEnvioOperationCompleted, userState);
        }
        
        /// <remarks/>
        public void ConsultarSituacaoLoteRpsEnvioAsync(ConsultarSituacaoLoteRpsEnvio ConsultarSituacaoLoteRpsEnvio1) {
            this.ConsultarSituacaoLoteRpsEnvioAsync(ConsultarSituacaoLoteRpsEnvio1, null);
        }
        
        private void OnConsultarSituacaoLoteRpsEnvioOperationCompleted(object arg) {
            if ((this.ConsultarSituacaoLoteRpsEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarSituacaoLoteRpsEnvioCompleted(this, new ConsultarSituacaoLoteRpsEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.betha.com.br/e-nota-contribuinte-ws")]
    public partial class ConsultarSituacaoLoteRpsEnvio {
        
        private tcIdentificacaoPrestador prestadorField;
        
        private string protocoloField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcIdentificacaoPrestador Prestador {
            get {
                return this.prestadorField;
            }
            set {
                this.prestadorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Protocolo {
            get {
                return this.protocoloField;
            }
            set {
                this.protocoloField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.betha.com.br/e-nota-contribuinte-ws")]
    public partial class consultarSituacaoLoteRpsResposta {
        
        private string numeroLoteField;
        
        private string situacaoField;
        
        private tcMensagemRetorno[] listaMensagemRetornoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string NumeroLote {
            get {
                return this.numeroLoteField;
            }
            set {
                this.numeroLoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Situacao {
            get {
                return this.situacaoField;
            }
            set {
                this.situacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MensagemRetorno", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcMensagemRetorno[] ListaMensagemRetorno {
            get {
                return this.listaMensagemRetornoField;
            }
            set {
                this.listaMensagemRetornoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.betha.com.br/e-nota-contribuinte-ws")]
    public partial class ConsultarSituacaoLoteRpsEnvioResponse {
        
        private consultarSituacaoLoteRpsResposta consultarSituacaoLoteRpsRespostaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public consultarSituacaoLoteRpsResposta ConsultarSituacaoLoteRpsResposta {
            get {
                return this.consultarSituacaoLoteRpsRespostaField;
            }
            set {
                this.consultarSituacaoLoteRpsRespostaField = value;
            }
        }
    }

    
    public class SoltetecNota {
        public static sbyte cAmbiente; //Ambiente de envio (1-Produçăo, 2-Homologaçăo)
        
        public unsafe EnviarLoteRpsEnvioResponse RecepcionarLoteRps(EnviarLoteRpsEnvio loteXML, 
            System.Security.Cryptography.X509Certificates.X509Certificate2 cer, tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            RecepcionarLoteRpsService cRecepcionarLoteRps = new RecepcionarLoteRpsService(cAmbiente);
            Module1.epl(cRecepcionarLoteRps, cer, regMestre);
            return cRecepcionarLoteRps.EnviarLoteRpsEnvio(loteXML);
        }
        
        public unsafe ConsultarLoteRpsEnvioResponse ConsultarLoteRps(ConsultarLoteRpsEnvio consultaLoteXML, 
            System.Security.Cryptography.X509Certificates.X509Certificate2 cer, tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            ConsultarLoteRpsService cConsultaStatusLote = new ConsultarLoteRpsService(cAmbiente);
            Module1.epl(cConsultaStatusLote, cer, regMestre);
            return cConsultaStatusLote.ConsultarLoteRpsEnvio(consultaLoteXML);
        }

        public unsafe ConsultarNfseRpsEnvioResponse ConsultarNfsePorRps(ConsultarNfseRpsEnvio consultaLoteXML,
            System.Security.Cryptography.X509Certificates.X509Certificate2 cer, tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            ConsultarNEPorRpsService cConsultaNFe = new ConsultarNEPorRpsService(cAmbiente);
            Module1.epl(cConsultaNFe, cer, regMestre);
            return cConsultaNFe.ConsultarNfseRpsEnvio(consultaLoteXML);
        }

        public unsafe ConsultarSituacaoLoteRpsEnvioResponse ConsultarSituacaoLoteRps(ConsultarSituacaoLoteRpsEnvio consultaLoteXML,
            System.Security.Cryptography.X509Certificates.X509Certificate2 cer, tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            ConsultarSituacaoLoteRpsService cConsultaNFe = new ConsultarSituacaoLoteRpsService(cAmbiente);
            Module1.epl(cConsultaNFe, cer, regMestre);
            return cConsultaNFe.ConsultarSituacaoLoteRpsEnvio(consultaLoteXML);
        }

        public unsafe CancelarNfseEnvioResponse CancelarNfse(CancelarNfseEnvio cancelaXML, System.Security.Cryptography.X509Certificates.X509Certificate2 cer, tagREG_NFE_MESTRE_NFSNFEPS* regMestre)
        {
            CancelarNEV01Service cCancelarNFe = new CancelarNEV01Service(cAmbiente);
            Module1.epl(cCancelarNFe, cer, regMestre);
            return cCancelarNFe.CancelarNfseEnvio(cancelaXML);
        }

    }
}
