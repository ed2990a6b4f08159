/*
 * Declares PIX-related contracts and two [Flags] enums. DadosDFPix and DadosDFFiltroPix derive
 * from ChaveSegurancaMember, and DadosDFListaPix wraps an array of DadosDFPix for transfer.
 * MeioPagamentoEnum and TipoTEFEnum encode their options as bits so that several can be combined
 * in one value.
 */
using System.Runtime.Serialization;
using System;

namespace ValriNex
{
    [DataContract]
    public class DadosDFPix : ChaveSegurancaMember
    {
        [DataMember]
        public ulong ChaveComposta { get; set; }
        [DataMember]
        public long DmcMovimento { get; set; }
        /// <summary>
        /// DataHoraCriacao and DataHoraConclusao are raw long values; their unit is not set by this
        /// type.
        /// </summary>
        [DataMember]
        public long DataHoraCriacao { get; set; }
        [DataMember]
        public long DataHoraConclusao { get; set; }
        [DataMember]
        public string JsonCriacao { get; set; }
        [DataMember]
        public string JsonConclusao { get; set; }
        [DataMember]
        public char ApiUsada { get; set; }
    }
    
    [DataContract]
    public class DadosDFListaPix
    {
        [DataMember]
        public DadosDFPix[] Lista { get; set; }
    }
    
    [DataContract]
    public class DadosDFFiltroPix : ChaveSegurancaMember
    {
        [DataMember]
        public ulong ChaveComposta { get; set; }
        /// <summary>
        /// Nothing here checks that DataHoraInical is not after DataHoraFinal.
        /// </summary>
        [DataMember]
        public long DataHoraInical { get; set; }
        [DataMember]
        public long DataHoraFinal { get; set; }
        [DataMember]
        public string NomeCampoJson { get; set; }
        [DataMember]
        public string ValorCampoJson { get; set; }
        /// <summary>
        /// DMCOrigem arrives as null when the filter omits it.
        /// </summary>
        [DataMember]
        public ulong[] DMCOrigem { get; set; }
    }
    
    /// <summary>
    /// Each member is a separate bit, so values combine with a bitwise OR. For example, DINHEIRO |
    /// PIX = 0x1 | 0x20000 = 0x20001, and (value &amp; PIX) != 0 tests for a single means.
    /// DataContractSerializer writes a combined value as the names of its set members.
    /// </summary>
    [DataContract]
    [Flags]
    public enum MeioPagamentoEnum : ulong
    {
        [EnumMember]
        NENHUM = 0x0000000000000000,
        [EnumMember]
        DINHEIRO = 0x0000000000000001,
        [EnumMember]
        CHEQUE = 0x0000000000000002,
        [EnumMember]
        CARTAO_CREDITO = 0x0000000000000004,
        [EnumMember]
        CARTAO_DEBITO = 0x0000000000000008,
        [EnumMember]
        CREDITO_LOJA = 0x0000000000000010,
        [EnumMember]
        VALE_ALIMENTACAO = 0x0000000000000020,
        [EnumMember]
        VALE_REFEICAO = 0x0000000000000040,
        [EnumMember]
        VALE_PRESENTE = 0x0000000000000080,
        [EnumMember]
        VALE_COMBUSTIVEL = 0x0000000000000100,
        [EnumMember]
        DUPLICATA_MERCANTIL = 0x0000000000000200,
        [EnumMember]
        BOLETO_BANCARIO = 0x0000000000000400,
        [EnumMember]
        SEM_PAGAMENTO = 0x0000000000000800,
        [EnumMember]
        OUTRO = 0x0000000000008000,
        [EnumMember]
        DEPOSITO_BANCARIO = 0x0000000000010000,
        [EnumMember]
        PIX = 0x0000000000020000,
        [EnumMember]
        TRANSFERENCIA_BANCARIA = 0x0000000000040000,
        [EnumMember]
        CASHBACK = 0x0000000000080000,
        [EnumMember]
        TODOS = 0x00000000FFFFFFFF
    }
    
    /// <summary>
    /// Backed by ushort, with the same bit scheme: 0x0001 | 0x0004 gives 0x0005, and NENHUM (0)
    /// means no bit is set.
    /// </summary>
    [DataContract]
    [Flags]
    public enum TipoTEFEnum : ushort
    {
        [EnumMember]
        NENHUM = 0x0000,
        [EnumMember]
        CIELO_REDECARD = 0x0001,
        [EnumMember]
        TECBAN = 0x0002,
        [EnumMember]
        HIPERCARD = 0x0004
    }
}
