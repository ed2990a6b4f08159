namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Configurações do usuário na sessão remota.
    /// </summary>
    [DataContract(Name = "DadosConfiguracaoUsuario", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class DadosConfiguracaoUsuario
    {
        [DataMember]
        public string DocumentPath { get; set; }
    }
}
