/*
 * Data contract of six Char members, one each for PIS, COFINS, CSLL, ISS, IRRF and INSS. An unset
 * member defaults to '\0', and no allowed characters are defined here.
 */
using System;
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosRetencoesPrimeiraParcela
    {
        [DataMember]
        public Char AplicarRetencoesPISRetidoPrimeiraParcela { get; set; }
        [DataMember]
        public Char AplicarRetencoesCOFINSRetidoPrimeiraParcela { get; set; }
        [DataMember]
        public Char AplicarRetencoesCSLLRetidaPrimeiraParcela { get; set; }
        [DataMember]
        public Char AplicarRetencoesISSRetidoPrimeiraParcela { get; set; }
        [DataMember]
        public Char AplicarRetencoesIRRFPrimeiraParcela { get; set; }
        [DataMember]
        public Char AplicarRetencoesINSSPrimeiraParcela { get; set; }
    }
}
