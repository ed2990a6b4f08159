/*
 * Holds one nested split entry: a text value and quantity, linked by signed long pointers to a
 * business account and a PonteiroDalteRelrencial target. It repeats the account pointer, and
 * nothing checks that pointer against its parent's.
 */
namespace ValriNex
{
	using System.Runtime.Serialization;
	
	
	[DataContractAttribute()]
	public class DadosRateioDalteRelrencial
	{
		[DataMemberAttribute()]
		public string ValorRateio { get; set; }	
		[DataMemberAttribute()]
		public string QuantidadeRateio { get; set; }	
		[DataMemberAttribute()]
		public long PonteiroContaEmpresarial { get; set; }	
		[DataMemberAttribute()]
		public long PonteiroDalteRelrencial { get; set; }	
	}
}
