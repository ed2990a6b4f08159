namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Dados de acesso ao atualizador.
    /// </summary>
    [DataContract(Name = "DadosWSAtualizador", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class DadosWSAtualizador
    {
    }
}
