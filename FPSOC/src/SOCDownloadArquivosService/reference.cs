namespace FPSOC.SOCDownloadArquivosService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.soc.age.com/")]
    public class downloadArquivosWsRetornoVo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private webServiceInfoGeralVo informacaoGeralField;
        
        private byte[] bytesArquivoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public webServiceInfoGeralVo informacaoGeral {
            get {
                return this.informacaoGeralField;
            }
            set {
                this.informacaoGeralField = value;
                this.RaisePropertyChanged("informacaoGeral");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=1)]
        public byte[] bytesArquivo {
            get {
                return this.bytesArquivoField;
            }
            set {
                this.bytesArquivoField = value;
                this.RaisePropertyChanged("bytesArquivo");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DownloadArquivosWsClient : System.ServiceModel.ClientBase<DownloadArquivosWs>, DownloadArquivosWs {
        
        /// <remarks/>
        public DownloadArquivosWsClient() {
        }
        
        /// <remarks/>
        public DownloadArquivosWsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public DownloadArquivosWsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public DownloadArquivosWsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public DownloadArquivosWsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadArquivoSolicitacaoProcessamentoResponse DownloadArquivosWs.downloadArquivoSolicitacaoProcessamento(downloadArquivoSolicitacaoProcessamento request) {
            return base.Channel.downloadArquivoSolicitacaoProcessamento(request);
        }
        
        /// <remarks/>
        public downloadArquivosWsRetornoVo downloadArquivoSolicitacaoProcessamento(downloadArquivosPorCodigoSolicitacaoWsVo downloadArquivoSolicitacaoProcessamento1) {
            downloadArquivoSolicitacaoProcessamento inValue = new downloadArquivoSolicitacaoProcessamento();
            inValue.downloadArquivoSolicitacaoProcessamento1 = downloadArquivoSolicitacaoProcessamento1;
            downloadArquivoSolicitacaoProcessamentoResponse retVal = ((DownloadArquivosWs)(this)).downloadArquivoSolicitacaoProcessamento(inValue);
            return retVal.DownloadArquivoSolicitacaoProcessamento;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadArquivosGedPorSequencialFichaResponse DownloadArquivosWs.downloadArquivosGedPorSequencialFicha(downloadArquivosGedPorSequencialFicha request) {
            return base.Channel.downloadArquivosGedPorSequencialFicha(request);
        }
        
        /// <remarks/>
        public downloadArquivosWsRetornoVo downloadArquivosGedPorSequencialFicha(downloadArquivosGedPorSequencialFichaWsVo downloadPorSequencialFicha) {
            downloadArquivosGedPorSequencialFicha inValue = new downloadArquivosGedPorSequencialFicha();
            inValue.downloadPorSequencialFicha = downloadPorSequencialFicha;
            downloadArquivosGedPorSequencialFichaResponse retVal = ((DownloadArquivosWs)(this)).downloadArquivosGedPorSequencialFicha(inValue);
            return retVal.DownloadArquivosGedPorSequencialFicha;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadArquivosPorGedResponse DownloadArquivosWs.downloadArquivosPorGed(downloadArquivosPorGed request) {
            return base.Channel.downloadArquivosPorGed(request);
        }
        
        /// <remarks/>
        public downloadArquivosWsRetornoVo downloadArquivosPorGed(downloadArquivosGedWsVo downloadPorGed) {
            downloadArquivosPorGed inValue = new downloadArquivosPorGed();
            inValue.downloadPorGed = downloadPorGed;
            downloadArquivosPorGedResponse retVal = ((DownloadArquivosWs)(this)).downloadArquivosPorGed(inValue);
            return retVal.DownloadArquivosGed;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadArquivosGedPorLoteResponse DownloadArquivosWs.downloadArquivosGedPorLote(downloadArquivosGedPorLote request) {
            return base.Channel.downloadArquivosGedPorLote(request);
        }
        
        /// <remarks/>
        public downloadArquivosWsRetornoVo downloadArquivosGedPorLote(downloadArquivosGedPorLoteWsVo downloadPorLote) {
            downloadArquivosGedPorLote inValue = new downloadArquivosGedPorLote();
            inValue.downloadPorLote = downloadPorLote;
            downloadArquivosGedPorLoteResponse retVal = ((DownloadArquivosWs)(this)).downloadArquivosGedPorLote(inValue);
            return retVal.DownloadArquivosGedPorSelecaoArquivos;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadArquivosEsocialResponse DownloadArquivosWs.downloadArquivosEsocial(downloadArquivosEsocial request) {
            return base.Channel.downloadArquivosEsocial(request);
        }
        
        /// <remarks/>
        public downloadArquivosWsRetornoVo downloadArquivosEsocial(downloadArquivosEsocialWsVo downloadArquivosEsocial1) {
            downloadArquivosEsocial inValue = new downloadArquivosEsocial();
            inValue.downloadArquivosEsocial1 = downloadArquivosEsocial1;
            downloadArquivosEsocialResponse retVal = ((DownloadArquivosWs)(this)).downloadArquivosEsocial(inValue);
            return retVal.DownloadArquivosEsocial;
        }
    }
}
