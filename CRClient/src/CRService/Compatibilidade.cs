/*
 * Data contract that the service fills when it compares the client's version with the server's.
 * Its XML name and namespace, and each property's name, must match the service's exactly. It holds
 * two flags, a download URL, a VersaoConsiderar value and three VersaoData snapshots: current
 * client, client to update to, and server.
 */
namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Compatibilidade da versão do cliente com a do servidor.
    /// </summary>
    [DataContract(Name = "Compatibilidade", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class Compatibilidade
    {
        [DataMember]
        public bool Compativel { get; set; }

        [DataMember]
        public bool DeveAtualizar { get; set; }

        [DataMember]
        public string DownloadURLAtualizar { get; set; }

        [DataMember]
        public VersaoConsiderar VersaoConsiderar { get; set; }

        [DataMember]
        public VersaoData VersaoDataClientAtual { get; set; }

        [DataMember]
        public VersaoData VersaoDataClientAtualizar { get; set; }

        [DataMember]
        public VersaoData VersaoDataServidor { get; set; }
    }
}
