/*
 * Three separate flags from a login check. Each [DataMember] has no Name, so the property name is
 * the wire name and renaming a property breaks the contract.
 */
namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Resultado da validação de um login.
    /// </summary>
    [DataContract(Name = "DadosValidacaoLogin", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class DadosValidacaoLogin
    {
        [DataMember]
        public bool LoginDisponivel { get; set; }

        [DataMember]
        public bool LoginValido { get; set; }

        [DataMember]
        public bool UsuarioIsAtivo { get; set; }
    }
}
