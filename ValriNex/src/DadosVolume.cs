/*
 * Data contract of string counts, weights, species, numbering and brand, plus Ponteiro numbers for
 * Transportadora, TranspRedespacho and Motorista. Three vehicle slots each repeat a Ponteiro,
 * Placa and UFPlaca member.
 */
using System;
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosVolume
    {
        [DataMember]
        public string QuantidadeVolumes { get; set; }
        [DataMember]
        public string PesoBruto { get; set; }
        [DataMember]
        public string PesoLiquido { get; set; }
        [DataMember]
        public UInt64 PonteiroTransportadora { get; set; }
        [DataMember]
        public UInt64 PonteiroTranspRedespacho { get; set; }
        [DataMember]
        public string EspecieVolumes { get; set; }
        [DataMember]
        public string NumeroInicial { get; set; }
        [DataMember]
        public string Marca { get; set; }
        /// <summary>
        /// PonteiroMotorista is 16-bit, unlike this class's 64-bit Ponteiro members, so it holds
        /// only 0–65535.
        /// </summary>
        [DataMember]
        public UInt16 PonteiroMotorista { get; set; }
        /// <summary>
        /// Vehicles use three fixed slots rather than an array; an unset slot keeps zero and null
        /// strings.
        /// </summary>
        [DataMember]
        public UInt64 PonteiroVeiculo1 { get; set; }
        [DataMember]
        public string PlacaVeiculo1 { get; set; }
        [DataMember]
        public string UFPlacaVeiculo1 { get; set; }
        [DataMember]
        public UInt64 PonteiroVeiculo2 { get; set; }
        [DataMember]
        public string PlacaVeiculo2 { get; set; }
        [DataMember]
        public string UFPlacaVeiculo2 { get; set; }
        [DataMember]
        public UInt64 PonteiroVeiculo3 { get; set; }
        [DataMember]
        public string PlacaVeiculo3 { get; set; }
        [DataMember]
        public string UFPlacaVeiculo3 { get; set; }
    }
}
