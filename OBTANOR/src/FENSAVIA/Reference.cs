namespace OBTANOR.FENSAVIA {
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://boundaries.ejbaswebservice.business.servas.fensavia.gov.br/", ConfigurationName="FENSAVIA.EjbAsWebserviceScdServiceBean")]
    public interface EjbAsWebserviceScdServiceBean {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        OBTANOR.FENSAVIA.inserirResponse inserir(OBTANOR.FENSAVIA.inserir request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        OBTANOR.FENSAVIA.chaveSegurancaResponse chaveSeguranca(OBTANOR.FENSAVIA.chaveSeguranca request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        OBTANOR.FENSAVIA.alterarResponse alterar(OBTANOR.FENSAVIA.alterar request);
    }
}

namespace OBTANOR.FENSAVIA {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EjbAsWebserviceScdServiceBeanClient : System.ServiceModel.ClientBase<EjbAsWebserviceScdServiceBean>, EjbAsWebserviceScdServiceBean {
        public EjbAsWebserviceScdServiceBeanClient() {
        }
        
        public EjbAsWebserviceScdServiceBeanClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EjbAsWebserviceScdServiceBeanClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EjbAsWebserviceScdServiceBeanClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EjbAsWebserviceScdServiceBeanClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OBTANOR.FENSAVIA.inserirResponse OBTANOR.FENSAVIA.EjbAsWebserviceScdServiceBean.inserir(OBTANOR.FENSAVIA.inserir request) {
            return base.Channel.inserir(request);
        }
        
        public bool inserir(long arg0, string arg1, string arg2, string arg3, int arg4, string arg5, string arg6, string arg7, string arg8, string arg9, string arg10, string arg11, string arg12, string arg13) {
            OBTANOR.FENSAVIA.inserir inserir1 = new OBTANOR.FENSAVIA.inserir();
            inserir1.Body = new OBTANOR.FENSAVIA.inserirBody();
            inserir1.Body.arg0 = arg0;
            inserir1.Body.arg1 = arg1;
            inserir1.Body.arg2 = arg2;
            inserir1.Body.arg3 = arg3;
            inserir1.Body.arg4 = arg4;
            inserir1.Body.arg5 = arg5;
            inserir1.Body.arg6 = arg6;
            inserir1.Body.arg7 = arg7;
            inserir1.Body.arg8 = arg8;
            inserir1.Body.arg9 = arg9;
            inserir1.Body.arg10 = arg10;
            inserir1.Body.arg11 = arg11;
            inserir1.Body.arg12 = arg12;
            inserir1.Body.arg13 = arg13;
            OBTANOR.FENSAVIA.inserirResponse retVal = ((OBTANOR.FENSAVIA.EjbAsWebserviceScdServiceBean)(this)).inserir(inserir1);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OBTANOR.FENSAVIA.chaveSegurancaResponse OBTANOR.FENSAVIA.EjbAsWebserviceScdServiceBean.chaveSeguranca(OBTANOR.FENSAVIA.chaveSeguranca request) {
            return base.Channel.chaveSeguranca(request);
        }
        
        public void chaveSeguranca(string arg0) {
            OBTANOR.FENSAVIA.chaveSeguranca chaveSeguranca1 = new OBTANOR.FENSAVIA.chaveSeguranca();
            chaveSeguranca1.Body = new OBTANOR.FENSAVIA.chaveSegurancaBody();
            chaveSeguranca1.Body.arg0 = arg0;
            OBTANOR.FENSAVIA.chaveSegurancaResponse inValue = ((OBTANOR.FENSAVIA.EjbAsWebserviceScdServiceBean)(this)).chaveSeguranca(chaveSeguranca1);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OBTANOR.FENSAVIA.alterarResponse OBTANOR.FENSAVIA.EjbAsWebserviceScdServiceBean.alterar(OBTANOR.FENSAVIA.alterar request) {
            return base.Channel.alterar(request);
        }
        
        public bool alterar(long arg0, string arg1, string arg2, string arg3, int arg4, string arg5, string arg6, string arg7, string arg8, string arg9, string arg10, string arg11, string arg12, string arg13) {
            OBTANOR.FENSAVIA.alterar alterar1 = new OBTANOR.FENSAVIA.alterar();
            alterar1.Body = new OBTANOR.FENSAVIA.alterarBody();
            alterar1.Body.arg0 = arg0;
            alterar1.Body.arg1 = arg1;
            alterar1.Body.arg2 = arg2;
            alterar1.Body.arg3 = arg3;
            alterar1.Body.arg4 = arg4;
            alterar1.Body.arg5 = arg5;
            alterar1.Body.arg6 = arg6;
            alterar1.Body.arg7 = arg7;
            alterar1.Body.arg8 = arg8;
            alterar1.Body.arg9 = arg9;
            alterar1.Body.arg10 = arg10;
            alterar1.Body.arg11 = arg11;
            alterar1.Body.arg12 = arg12;
            alterar1.Body.arg13 = arg13;
            OBTANOR.FENSAVIA.alterarResponse retVal = ((OBTANOR.FENSAVIA.EjbAsWebserviceScdServiceBean)(this)).alterar(alterar1);
            return retVal.Body.@return;
        }
    }
}
