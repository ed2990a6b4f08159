/*
 * Service enum with one member, Usuario, serialized by name.
 */
namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    [DataContract(Name = "TipoImagem", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public enum TipoImagem
    {
        [EnumMember]
        Usuario
    }
}
