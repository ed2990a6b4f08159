namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Empresa da base do usuário.
    /// </summary>
    [DataContract(Name = "Empresa", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class Empresa
    {
    }
}
