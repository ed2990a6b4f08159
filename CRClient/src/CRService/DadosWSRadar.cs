/*
 * Five plain strings for reaching a web service: a database name, a user, a password and two URLs.
 * Any member the service omits deserializes as null.
 */
namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Dados de acesso ao web service do Radar.
    /// </summary>
    [DataContract(Name = "DadosWSRadar", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class DadosWSRadar
    {
        [DataMember]
        public string BaseDadosRadar { get; set; }

        [DataMember]
        public string PasswordRadar { get; set; }

        [DataMember]
        public string UrlClienteRW { get; set; }

        [DataMember]
        public string UrlWSRadar { get; set; }

        [DataMember]
        public string UsernameRadar { get; set; }
    }
}
