/*
 * Message contracts for the inserir, alterar and chaveSeguranca operations. Each unwrapped message
 * has a single body member, named after the operation and set in the service namespace, and that
 * member acts as the wrapper. Its data contract has the empty namespace, so the fields inside are
 * unqualified. inserir and alterar share their fields through cadastroBody, and both answers read
 * a single boolean through retornoBody.
 */
namespace OBTANOR.FENSAVIA {
    using System.Runtime.Serialization;
    using System.ServiceModel;

    // The messages of EjbAsWebserviceScdServiceBean (document/literal, wrapped): the operation's
    // element in the service's namespace holds the unqualified arg0..arg13, the answer's
    // element an unqualified "return".

    [MessageContract(IsWrapped=false)]
    public partial class inserir {
        /// <summary>
        /// The body member's Name and Namespace make up the operation element, while the
        /// DataContract namespace "" on inserirBody leaves arg0..arg13 unqualified.
        /// </summary>
        [MessageBodyMember(Name="inserir", Namespace="http://boundaries.ejbaswebservice.business.servas.fensavia.gov.br/", Order=0)]
        public inserirBody Body;
    }

    [DataContract(Namespace="")]
    public partial class inserirBody : cadastroBody {
    }

    [MessageContract(IsWrapped=false)]
    public partial class inserirResponse {
        /// <summary>
        /// inserirResponse and alterarResponse both decode into the same retornoBody.
        /// </summary>
        [MessageBodyMember(Name="inserirResponse", Namespace="http://boundaries.ejbaswebservice.business.servas.fensavia.gov.br/", Order=0)]
        public retornoBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class alterar {
        [MessageBodyMember(Name="alterar", Namespace="http://boundaries.ejbaswebservice.business.servas.fensavia.gov.br/", Order=0)]
        public alterarBody Body;
    }

    [DataContract(Namespace="")]
    public partial class alterarBody : cadastroBody {
    }

    [MessageContract(IsWrapped=false)]
    public partial class alterarResponse {
        [MessageBodyMember(Name="alterarResponse", Namespace="http://boundaries.ejbaswebservice.business.servas.fensavia.gov.br/", Order=0)]
        public retornoBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class chaveSeguranca {
        [MessageBodyMember(Name="chaveSeguranca", Namespace="http://boundaries.ejbaswebservice.business.servas.fensavia.gov.br/", Order=0)]
        public chaveSegurancaBody Body;
    }

    [DataContract(Namespace="")]
    public partial class chaveSegurancaBody {
        /// <summary>
        /// With EmitDefaultValue=false, a null arg0 is left out of the message rather than sent as
        /// nil.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string arg0;
    }

    [MessageContract(WrapperName="chaveSegurancaResponse", WrapperNamespace="http://boundaries.ejbaswebservice.business.servas.fensavia.gov.br/", IsWrapped=true)]
    public partial class chaveSegurancaResponse {
    }

    /// <summary>The fourteen arguments that inserir and alterar both take.</summary>
    [DataContract(Namespace="")]
    public partial class cadastroBody {
        /// <summary>
        /// arg0 is a long and has no EmitDefaultValue=false, so it is always written, and a value
        /// of 0 goes out as 0.
        /// </summary>
        [DataMember(Order=0)] public long arg0;
        /// <summary>
        /// Every string argument from here to arg13 is omitted when it is null. Order fixes the
        /// element sequence from arg0 through arg13.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string arg1;
        [DataMember(EmitDefaultValue=false, Order=2)] public string arg2;
        [DataMember(EmitDefaultValue=false, Order=3)] public string arg3;
        /// <summary>
        /// Like arg0, the int arg4 is always sent, including when it is 0.
        /// </summary>
        [DataMember(Order=4)] public int arg4;
        [DataMember(EmitDefaultValue=false, Order=5)] public string arg5;
        [DataMember(EmitDefaultValue=false, Order=6)] public string arg6;
        [DataMember(EmitDefaultValue=false, Order=7)] public string arg7;
        [DataMember(EmitDefaultValue=false, Order=8)] public string arg8;
        [DataMember(EmitDefaultValue=false, Order=9)] public string arg9;
        [DataMember(EmitDefaultValue=false, Order=10)] public string arg10;
        [DataMember(EmitDefaultValue=false, Order=11)] public string arg11;
        [DataMember(EmitDefaultValue=false, Order=12)] public string arg12;
        [DataMember(EmitDefaultValue=false, Order=13)] public string arg13;
    }

    [DataContract(Namespace="")]
    public partial class retornoBody {
        [DataMember(Order=0)] public bool @return;
    }
}
