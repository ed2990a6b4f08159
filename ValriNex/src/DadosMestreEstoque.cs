/*
 * Holds a ulong PonteiroCodigoBarras and a ushort TipoCodigoBarras, plus the byte switches
 * UsaCodigoBarras and UsarVolume, whose values the shown code does not restrict.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosMestreEstoque
    {
        [DataMember]
        public ulong PonteiroCodigoBarras { get; set; }
        
        [DataMember]
        public ushort TipoCodigoBarras { get; set; }
        
        [DataMember]
        public byte UsaCodigoBarras { get; set; }
        
        [DataMember]
        public byte UsarVolume { get; set; }
    }
}
