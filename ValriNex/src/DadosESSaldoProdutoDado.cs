/*
 * Balance values for one DadosESSaldoProduto key. Monetary and quantity figures are strings, so
 * they keep whatever precision the text has and must be parsed before use. The V4 and V8 prefixes
 * are part of the wire names.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosESSaldoProdutoDado
    {
        [DataMember]
        public string V4SaldoMonetarioTotal { get; set; }

        [DataMember]
        public string V4Qtd { get; set; }

        [DataMember]
        public string V4QtdReserva { get; set; }

        [DataMember]
        public string V4QtdPreBaixa { get; set; }

        [DataMember]
        public string V8CustoMedio { get; set; }

        [DataMember]
        public string V8CustoMedioSocietario { get; set; }

        [DataMember]
        public string V4AVP { get; set; }

        [DataMember]
        public string V8UltimoCMNaoZerado { get; set; }

        [DataMember]
        public string DataUltimoMovimento { get; set; }

        /// <summary>
        /// The five entry snapshots all share the DadosESValorPorData shape, and each has its own
        /// value, timestamp and movement key.
        /// </summary>
        [DataMember]
        public DadosESValorPorData PrimeiraEntrada { get; set; }

        [DataMember]
        public DadosESValorPorData UltimaEntrada { get; set; }

        [DataMember]
        public DadosESValorPorData UltimaCompra { get; set; }

        [DataMember]
        public DadosESValorPorData UltimaEntradaTipoLocal { get; set; }

        [DataMember]
        public DadosESValorPorData UltimaEntradaLote { get; set; }
    }
}
