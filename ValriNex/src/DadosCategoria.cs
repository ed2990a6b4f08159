/*
 * A serializable record with no logic: only its [DataMember] properties are written, and absent
 * members read back as null, zero or '\0'.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosCategoria
    {
        [DataMember] public ulong Posicao { get; set; }
        [DataMember] public string Codigo { get; set; }
        [DataMember] public string CodigoProprio { get; set; }
        [DataMember] public string Descricao { get; set; }
        [DataMember] public char Tipo { get; set; }
        [DataMember] public char Inativo { get; set; }
    }
}
