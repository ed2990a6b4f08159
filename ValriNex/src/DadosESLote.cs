/*
 * A data contract that stores values unchecked; the dates are plain strings, so their format and
 * validity depend entirely on the caller.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESLote
    {
        [DataMember] public string NumeroLote { get; set; }
        [DataMember] public string DataFabricacao { get; set; }
        [DataMember] public string DataValidade { get; set; }
        [DataMember] public string DataEntrada { get; set; }
        [DataMember] public ushort NumeroDias { get; set; }
        [DataMember] public string MascaraLote { get; set; }
    }
}
