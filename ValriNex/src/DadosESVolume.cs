/*
 * Wraps one string in a data contract; left unset, it serializes as null.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESVolume
    {
        [DataMember] public string Volume { get; set; }
    }
}
