/*
 * Data contract for a kit entry: a nested PosicaoProdutoServico, a 16-bit CodigoKit, a byte
 * CasasDecimais and string quantity and discount amounts.
 */
using System;
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosKit
    {
        [DataMember]
        public string Quantidade { get; set; }
        [DataMember]
        public PosicaoProdutoServico PosicaoProduto { get; set; }
        [DataMember]
        public UInt16 CodigoKit { get; set; }
        [DataMember]
        public Byte CasasDecimais { get; set; }
        [DataMember]
        public string DescontoTotalValor { get; set; }
        [DataMember]
        public string DescontoTotalPercentual { get; set; }
    }
}
