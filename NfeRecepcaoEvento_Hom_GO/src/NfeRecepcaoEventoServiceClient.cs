namespace calrarel.NfeRecepcaoEvento_Hom_GO {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRecepcaoEvento", ConfigurationName="NfeRecepcaoEvento_Hom_GO.NfeRecepcaoEventoService")]
    public interface NfeRecepcaoEventoService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.portalfiscal.inf.br/nfe/wsdl/NfeRecepcaoEvento/nfeRecepcaoEvento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calrarel.NfeRecepcaoEvento_Hom_GO.nfeRecepcaoEventoResponse nfeRecepcaoEvento(calrarel.NfeRecepcaoEvento_Hom_GO.nfeRecepcaoEventoRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class NfeRecepcaoEventoServiceClient : System.ServiceModel.ClientBase<NfeRecepcaoEventoService>, NfeRecepcaoEventoService {
        
        public NfeRecepcaoEventoServiceClient() {
        }
        
        public NfeRecepcaoEventoServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NfeRecepcaoEventoServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NfeRecepcaoEventoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NfeRecepcaoEventoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, (System.Environment.GetEnvironmentVariable("NfeRecepcaoEvento_Hom_GO") ?? System.Configuration.ConfigurationManager.AppSettings["NfeRecepcaoEvento_Hom_GO"]) is string endereco ? new System.ServiceModel.EndpointAddress(endereco) : remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calrarel.NfeRecepcaoEvento_Hom_GO.nfeRecepcaoEventoResponse calrarel.NfeRecepcaoEvento_Hom_GO.NfeRecepcaoEventoService.nfeRecepcaoEvento(calrarel.NfeRecepcaoEvento_Hom_GO.nfeRecepcaoEventoRequest request) {
            return base.Channel.nfeRecepcaoEvento(request);
        }
        
        public System.Xml.XmlNode nfeRecepcaoEvento(calrarel.NfeRecepcaoEvento_Hom_GO.nfeCabecMsg nfeCabecMsg, System.Xml.XmlNode nfeDadosMsg) {
            calrarel.NfeRecepcaoEvento_Hom_GO.nfeRecepcaoEventoRequest inValue = new calrarel.NfeRecepcaoEvento_Hom_GO.nfeRecepcaoEventoRequest();
            inValue.nfeCabecMsg = nfeCabecMsg;
            inValue.nfeDadosMsg = nfeDadosMsg;
            calrarel.NfeRecepcaoEvento_Hom_GO.nfeRecepcaoEventoResponse retVal = ((NfeRecepcaoEventoService)(this)).nfeRecepcaoEvento(inValue);
            return retVal.nfeRecepcaoEventoResult;
        }
    }
}
