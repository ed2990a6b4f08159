/*
 * Aggregate title figures: amounts and several dates as strings, counts and averages as ushort,
 * and two byte switches. The type computes nothing, so every total, average and ratio arrives
 * already computed by whoever fills it. Each DataMember takes its property name, so these names
 * form a wire contract with the other side.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosHistoricoTitulos
    {
        /// <summary>
        /// Monetary amounts are text, so they keep the sender's precision and formatting and must
        /// be parsed before any arithmetic.
        /// </summary>
        [DataMember]
        public string ValorVencer { get; set; }

        [DataMember]
        public string MaiorValorNumaData { get; set; }

        [DataMember]
        public string ValorVencido { get; set; }

        [DataMember]
        public string ValorMaiorAtraso { get; set; }

        [DataMember]
        public string ValorMaiorTitulo { get; set; }

        [DataMember]
        public string ValorUltimoTitulo { get; set; }

        [DataMember]
        public string ValorMedio { get; set; }

        [DataMember]
        public string ValorPgtoVista { get; set; }

        [DataMember]
        public string ValorTotal { get; set; }

        [DataMember]
        public string ValorInadimplencia { get; set; }

        [DataMember]
        public string ValorPedido { get; set; }

        [DataMember]
        public string ValorLimite { get; set; }

        [DataMember]
        public string ValorAdiantamento { get; set; }

        [DataMember]
        public string ValorChequeDevolvidos { get; set; }

        [DataMember]
        public string ValorChequePreDtd { get; set; }

        [DataMember]
        public string ValorDevolucao { get; set; }

        /// <summary>
        /// This member is serialized under exactly this name, so any rename changes the wire
        /// element and breaks exchange with existing payloads.
        /// </summary>
        [DataMember]
        public string DataMaiorValorNumaDada { get; set; }

        /// <summary>
        /// These ushort counts and averages cannot exceed 65535 and cannot be negative or
        /// fractional.
        /// </summary>
        [DataMember]
        public ushort PrazoMedioFaturamento { get; set; }

        [DataMember]
        public ushort MediaAtraso { get; set; }

        [DataMember]
        public string DataMaiorTitulo { get; set; }

        [DataMember]
        public string DataUltimoTitulo { get; set; }

        [DataMember]
        public ushort MediaTitulos { get; set; }

        [DataMember]
        public ushort QtdPgtoVista { get; set; }

        [DataMember]
        public ushort QtdTitInadimplencia { get; set; }

        /// <summary>
        /// Unlike the string date members, DataLimite is a ushort, so it holds a number from 0 to
        /// 65535 rather than date text.
        /// </summary>
        [DataMember]
        public ushort DataLimite { get; set; }

        [DataMember]
        public ushort MaiorAtraso { get; set; }

        [DataMember]
        public ushort MaiorAtrasoAtual { get; set; }

        [DataMember]
        public ushort PrazoMedioFaturamentoSemBaixa { get; set; }

        [DataMember]
        public string ValorVencidoAteHoje { get; set; }

        [DataMember]
        public string ValorLimiteSerasa { get; set; }

        [DataMember]
        public string MediaAtrasoPonderada { get; set; }

        [DataMember]
        public string IndiceAtrasoPonderado { get; set; }

        /// <summary>
        /// This is a text member, and its lowercase s prefix is part of the wire name.
        /// </summary>
        [DataMember]
        public string sValoresPonderados { get; set; }

        [DataMember]
        public string ValorMaiorAcumuloRisco { get; set; }

        [DataMember]
        public string ValorAcumuloCompras180Dias { get; set; }

        [DataMember]
        public string ValorComprasNoMes { get; set; }

        [DataMember]
        public string DataTotalDasCompras { get; set; }

        [DataMember]
        public string DataMaiorAcumuloRisco { get; set; }

        /// <summary>
        /// These are byte switches rather than bools, so any value from 0 to 255 round-trips. The
        /// shown code gives them no meaning beyond the stored number.
        /// </summary>
        [DataMember]
        public byte ConsiderarAdiantamentoNoCreditoDisponivel { get; set; }

        [DataMember]
        public byte ConsiderarDevolucaoNoCreditoDisponivel { get; set; }
    }
}
