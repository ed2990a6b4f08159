namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Versão atual de um componente e, quando deve atualizar, a nova e o endereço do download.
    /// </summary>
    [DataContract(Name = "CompatibilidadeComponente", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class CompatibilidadeComponente
    {
        [DataMember]
        public bool DeveAtualizar { get; set; }

        [DataMember]
        public string DownloadURL { get; set; }

        [DataMember]
        public VersaoData VersaoDataAtual { get; set; }

        [DataMember]
        public VersaoData VersaoDataAtualizar { get; set; }

        [DataMember]
        public VersaoData VersaoDataServidor { get; set; }
    }
}
