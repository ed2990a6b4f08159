/*
 * Version number with the same member set as System.Version, including the two short revision
 * parts, plus a string for the compilation date.
 */
namespace CRClient.CRService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Versão de um componente e a data de compilação que ela codifica.
    /// </summary>
    [DataContract(Name = "VersaoData", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public class VersaoData
    {
        [DataMember]
        public int Build { get; set; }

        [DataMember]
        public int Major { get; set; }

        [DataMember]
        public short MajorRevision { get; set; }

        [DataMember]
        public int Minor { get; set; }

        [DataMember]
        public short MinorRevision { get; set; }

        [DataMember]
        public int Revision { get; set; }

        /// <summary>
        /// Kept as a string, so its format is whatever the service sends; nothing here parses it.
        /// </summary>
        [DataMember]
        public string VersaoDataCompilacao { get; set; }
    }
}
