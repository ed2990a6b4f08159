namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Arquivo enviado ou recebido do servidor.
    /// </summary>
    [DataContract(Name = "DadosArquivos2", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class DadosArquivos2
    {
    }
}
