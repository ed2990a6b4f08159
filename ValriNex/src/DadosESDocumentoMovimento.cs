/*
 * A movement document as text date and document text, plus a long pointer to its document type.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESDocumentoMovimento
    {
        [DataMember]
        public string DataEmissao { get; set; }

        [DataMember]
        public long PonteiroTipoDocumento { get; set; }

        [DataMember]
        public string Documento { get; set; }
    }
}
