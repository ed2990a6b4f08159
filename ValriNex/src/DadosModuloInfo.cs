/*
 * Module list entry: a ulong NumeroModulo with a SiglaModulo and free-text InformacaoComplementar.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosModuloInfo
    {
        [DataMember]
        public ulong NumeroModulo { get; set; }

        [DataMember]
        public string SiglaModulo { get; set; }
        [DataMember]
        public string InformacaoComplementar { get; set; }
    }
}
