namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Falha das operações autenticadas quando o token da sessão expirou.
    /// </summary>
    [DataContract(Name = "TokenExpiredFault", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class TokenExpiredFault
    {
        [DataMember]
        public string Mensagem { get; set; }
    }
}
