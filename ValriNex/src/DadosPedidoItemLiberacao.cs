/*
 * Records one release of an order item as a data contract: quantities, weights, the billing,
 * packing-list and appointment keys, lot and location links, who released and billed it and when,
 * and several byte flags. DataHoraLiberacao and DataHoraFaturamento are ulong values rather than
 * DateTime, so their encoding is not fixed by this class.
 */
namespace ValriNex
{
	using System.Runtime.Serialization;
	
	
	[DataContractAttribute()]
	public class DadosPedidoItemLiberacao
	{
		[DataMemberAttribute()]
		public string Quantidade { get; set; }	
		[DataMemberAttribute()]
		public string QuantidadeVolumes { get; set; }	
		[DataMemberAttribute()]
		public string PesoBruto { get; set; }	
		[DataMemberAttribute()]
		public string PesoLiquido { get; set; }	
		[DataMemberAttribute()]
		public string PIUnitaria { get; set; }	
		/// <summary>
		/// The keys are ulong and default to 0 when missing, so a key of 0 cannot be told apart
		/// from an absent one.
		/// </summary>
		[DataMemberAttribute()]
		public ulong ChaveFaturamento { get; set; }	
		[DataMemberAttribute()]
		public ulong ChaveRomaneio { get; set; }	
		[DataMemberAttribute()]
		public ulong OrigemLiberacao { get; set; }	
		[DataMemberAttribute()]
		public ulong ChaveApontamento { get; set; }	
		[DataMemberAttribute()]
		public long PonteiroLoteES { get; set; }	
		[DataMemberAttribute()]
		public long PonteiroVolumeES { get; set; }	
		[DataMemberAttribute()]
		public long PonteiroForLote { get; set; }	
		[DataMemberAttribute()]
		public long PonteiroCliEPTETPE { get; set; }	
		[DataMemberAttribute()]
		public long PonteiroForEPTETPE { get; set; }	
		[DataMemberAttribute()]
		public long PonteiroControleFCI { get; set; }	
		[DataMemberAttribute()]
		public ulong DataHoraLiberacao { get; set; }	
		[DataMemberAttribute()]
		public ushort UsuarioLiberou { get; set; }	
		[DataMemberAttribute()]
		public ushort UsuarioFaturou { get; set; }	
		[DataMemberAttribute()]
		public ulong DataHoraFaturamento { get; set; }	
		[DataMemberAttribute()]
		public ushort PonteiroLocalES { get; set; }	
		[DataMemberAttribute()]
		public ushort PonteiroLocalTransferenciaES { get; set; }	
		/// <summary>
		/// Faturado and the Flag members are bytes, not bools, so any value from 0 to 255
		/// round-trips unchanged.
		/// </summary>
		[DataMemberAttribute()]
		public byte ModuloChaveFaturamento { get; set; }	
		[DataMemberAttribute()]
		public byte Faturado { get; set; }	
		[DataMemberAttribute()]
		public byte TipoProducao { get; set; }	
		[DataMemberAttribute()]
		public byte TipoEstoque { get; set; }	
		[DataMemberAttribute()]
		public byte TipoEstoqueTransf { get; set; }	
		[DataMemberAttribute()]
		public byte FlagTelaLiberacaoIncluida { get; set; }	
		[DataMemberAttribute()]
		public byte FlagTelaLiberacaoComSaldoNegativo { get; set; }	
		[DataMemberAttribute()]
		public byte ConteudoImportado { get; set; }	
		/// <summary>
		/// This is declared ulong here but long in DadosPedidoItemComposicao, so a negative value
		/// there has no equal here.
		/// </summary>
		[DataMemberAttribute()]
		public ulong PonteiroFornecedorClienteOrigem { get; set; }	
		[DataMemberAttribute()]
		public ulong PonteiroDocumentoMovOrigem { get; set; }	
		/// <summary>
		/// This is a byte, unlike CodigoSituacaoTributariaICMS in DadosImpostosProduto, which is
		/// text.
		/// </summary>
		[DataMemberAttribute()]
		public byte CSTOrigem { get; set; }	
	}
}
