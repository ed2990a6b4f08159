/*
 * User record from the service. It holds the display names, flags for user, base and contract
 * state, the supervisor flag, the modules the user may open, an integer refresh value, a
 * payment-slip URL, and whether sessions use the ActiveX control.
 */
namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Dados do usuário e dos seus acessos.
    /// </summary>
    [DataContract(Name = "Usuario", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class Usuario
    {
        [DataMember]
        public string Apelido { get; set; }

        [DataMember]
        public bool BaseAtiva { get; set; }

        [DataMember]
        public bool ContratoAtivo { get; set; }

        [DataMember]
        public bool IsSupervisor { get; set; }

        /// <summary>
        /// Array of service Modulo values that ModuloEnumExtensions.ToModuloEnum converts one by
        /// one. If the service omits the array, it deserializes as null.
        /// </summary>
        [DataMember]
        public Modulo[] ModulosAcesso { get; set; }

        [DataMember]
        public string Nome { get; set; }

        [DataMember]
        public bool PossuiImagem { get; set; }

        [DataMember]
        public int TimerRefresh { get; set; }

        [DataMember]
        public string URLBoletoPagueVeloz { get; set; }

        [DataMember]
        public bool UsarActiveX { get; set; }

        [DataMember]
        public bool UsuarioAtivo { get; set; }
    }
}
