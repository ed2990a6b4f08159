using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace OBTANOR.FENSAVIA
{
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EjbAsWebserviceScdServiceBeanClient
        : System.ServiceModel.ClientBase<EjbAsWebserviceScdServiceBean>
        , EjbAsWebserviceScdServiceBean
    {
        public EjbAsWebserviceScdServiceBeanClient() : base() { }
        public EjbAsWebserviceScdServiceBeanClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public EjbAsWebserviceScdServiceBeanClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public EjbAsWebserviceScdServiceBeanClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public EjbAsWebserviceScdServiceBeanClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        inserirResponse EjbAsWebserviceScdServiceBean.inserir(inserir request)
        {
            return base.Channel.inserir(request);
        }

        public bool inserir(
            long arg0,
            string arg1,
            string arg2,
            string arg3,
            int arg4,
            string arg5,
            string arg6,
            string arg7,
            string arg8,
            string arg9,
            string arg10,
            string arg11,
            string arg12,
            string arg13
        )
        {
            inserir inline = new inserir();
            inline.Body = new inserirBody();
            inline.Body.arg0 = arg0;
            inline.Body.arg1 = arg1;
            inline.Body.arg2 = arg2;
            inline.Body.arg3 = arg3;
            inline.Body.arg4 = arg4;
            inline.Body.arg5 = arg5;
            inline.Body.arg6 = arg6;
            inline.Body.arg7 = arg7;
            inline.Body.arg8 = arg8;
            inline.Body.arg9 = arg9;
            inline.Body.arg10 = arg10;
            inline.Body.arg11 = arg11;
            inline.Body.arg12 = arg12;
            inline.Body.arg13 = arg13;
            return ((EjbAsWebserviceScdServiceBean)(this)).inserir(inline).Body.@return;
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        chaveSegurancaResponse EjbAsWebserviceScdServiceBean.chaveSeguranca(chaveSeguranca request)
        {
            return base.Channel.chaveSeguranca(request);
        }

        public void chaveSeguranca(string arg0)
        {
            chaveSeguranca inline = new chaveSeguranca();
            inline.Body = new chaveSegurancaBody();
            inline.Body.arg0 = arg0;
            ((EjbAsWebserviceScdServiceBean)(this)).chaveSeguranca(inline);
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        alterarResponse EjbAsWebserviceScdServiceBean.alterar(alterar request)
        {
            return base.Channel.alterar(request);
        }

        public bool alterar(
            long arg0,
            string arg1,
            string arg2,
            string arg3,
            int arg4,
            string arg5,
            string arg6,
            string arg7,
            string arg8,
            string arg9,
            string arg10,
            string arg11,
            string arg12,
            string arg13
        )
        {
            alterar inline = new alterar();
            inline.Body = new alterarBody();
            inline.Body.arg0 = arg0;
            inline.Body.arg1 = arg1;
            inline.Body.arg2 = arg2;
            inline.Body.arg3 = arg3;
            inline.Body.arg4 = arg4;
            inline.Body.arg5 = arg5;
            inline.Body.arg6 = arg6;
            inline.Body.arg7 = arg7;
            inline.Body.arg8 = arg8;
            inline.Body.arg9 = arg9;
            inline.Body.arg10 = arg10;
            inline.Body.arg11 = arg11;
            inline.Body.arg12 = arg12;
            inline.Body.arg13 = arg13;
            return ((EjbAsWebserviceScdServiceBean)(this)).alterar(inline).Body.@return;
        }
    }
}
