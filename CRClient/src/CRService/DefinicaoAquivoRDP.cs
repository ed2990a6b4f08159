namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Parâmetros do arquivo RDP do usuário (chave com o tipo, como "full address:s:", e valor).
    /// </summary>
    [DataContract(Name = "DefinicaoAquivoRDP", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class DefinicaoAquivoRDP
    {
        [DataMember]
        public System.Collections.Generic.KeyValuePair<string, string>[] RDPParams { get; set; }
    }
}
