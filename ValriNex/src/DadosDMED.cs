/*
 * Data contract of three string members (DataNascimento, Nome, CPF), each stored as text with no
 * parsing and null when unset.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosDMED
    {
        [DataMember]
        public string DataNascimento { get; set; }
        [DataMember]
        public string Nome { get; set; }
        [DataMember]
        public string CPF { get; set; }
    }
}
