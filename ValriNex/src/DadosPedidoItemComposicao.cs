/*
 * Describes one composition line of an order item as a data contract: product position, quantity
 * and values, lot, volume and location links, manufacture and validity dates, and origin
 * references. Quantities, values and dates are strings, with separate byte decimal-place counts.
 * Nothing in this class applies those counts to the strings.
 */
namespace ValriNex
{
	using System.Runtime.Serialization;
	
	
	[DataContractAttribute()]
	public class DadosPedidoItemComposicao
	{
		/// <summary>
		/// This is a nested PosicaoProdutoServico contract, and it is null when the element is
		/// absent from the input.
		/// </summary>
		[DataMemberAttribute()]
		public PosicaoProdutoServico PosicaoProduto { get; set; }	
		[DataMemberAttribute()]
		public string Quantidade { get; set; }	
		[DataMemberAttribute()]
		public string PIUnitaria { get; set; }	
		/// <summary>
		/// The Ponteiro members mix signed long and ushort, so their ranges differ; the ushort
		/// location pointers stop at 65535.
		/// </summary>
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
		public ushort PonteiroLocalES { get; set; }	
		[DataMemberAttribute()]
		public ushort PonteiroLocalTransferenciaES { get; set; }	
		[DataMemberAttribute()]
		public ushort Filial { get; set; }	
		/// <summary>
		/// The dates are free text beside the ushort NumeroDias, and the class does not compute one
		/// from the other.
		/// </summary>
		[DataMemberAttribute()]
		public string DataFabricacao { get; set; }	
		[DataMemberAttribute()]
		public string DataValidade { get; set; }	
		[DataMemberAttribute()]
		public ushort NumeroDias { get; set; }	
		[DataMemberAttribute()]
		public string NumeroLote { get; set; }	
		[DataMemberAttribute()]
		public string Volume { get; set; }	
		[DataMemberAttribute()]
		public byte TipoProducao { get; set; }	
		[DataMemberAttribute()]
		public byte CasasDecimaisQuantidade { get; set; }	
		[DataMemberAttribute()]
		public byte CasasDecimaisValorUnitario { get; set; }	
		[DataMemberAttribute()]
		public byte TipoEstoque { get; set; }	
		[DataMemberAttribute()]
		public byte ConteudoImportado { get; set; }	
		[DataMemberAttribute()]
		public string ValorUnitarioV8 { get; set; }	
		[DataMemberAttribute()]
		public string ValorDescontoUnitarioV8 { get; set; }	
		[DataMemberAttribute()]
		public string ValorTotal { get; set; }	
		[DataMemberAttribute()]
		public ushort PercentualDescontoUnitario { get; set; }	
		[DataMemberAttribute()]
		public byte DescontoUnitarioEmPercentual { get; set; }	
		/// <summary>
		/// This origin link is signed here, while DadosPedidoItemLiberacao declares the same name
		/// as ulong. Copying between the two contracts needs a cast that can overflow.
		/// </summary>
		[DataMemberAttribute()]
		public long PonteiroFornecedorClienteOrigem { get; set; }	
		[DataMemberAttribute()]
		public ulong PonteiroDocumentoMovOrigem { get; set; }	
	}
}
