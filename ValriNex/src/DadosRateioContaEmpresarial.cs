/*
 * Splits an amount and quantity onto one business account and branch, with a nested array of
 * DadosRateioDalteRelrencial entries under it.
 */
namespace ValriNex
{
	using System.Runtime.Serialization;
	
	
	[DataContractAttribute()]
	public class DadosRateioContaEmpresarial
	{
		[DataMemberAttribute()]
		public string ValorRateio { get; set; }	
		[DataMemberAttribute()]
		public string QuantidadeRateio { get; set; }	
		[DataMemberAttribute()]
		public long PonteiroContaEmpresarial { get; set; }	
		[DataMemberAttribute()]
		public ushort PonteiroFilial { get; set; }	
		/// <summary>
		/// This is null when the element is absent, while an empty element yields an empty array,
		/// so code reading it must handle both.
		/// </summary>
		[DataMemberAttribute()]
		public DadosRateioDalteRelrencial[] ListaRateioGerencial { get; set; }	
	}
}
