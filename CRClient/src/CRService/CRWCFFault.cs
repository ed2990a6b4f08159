namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Falha que o serviço devolve com a função que falhou e o motivo.
    /// </summary>
    [DataContract(Name = "CRWCFFault", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class CRWCFFault
    {
        [DataMember]
        public string Funcao { get; set; }

        [DataMember]
        public string Mensagem { get; set; }
    }
}
