/*
 * Carries one index record: text amounts and a text date, an unsigned index pointer, and a
 * percentage flag stored as a byte. Its lower-case member names go onto the wire as written, so
 * renaming them changes the contract.
 */
namespace ValriNex
{
	using System.Runtime.Serialization;
	
	
	[DataContractAttribute()]
	public class DadosIndice
	{
		[DataMemberAttribute()]
		public string ValorUnitarioEmMoeda { get; set; }	
		[DataMemberAttribute()]
		public string ValorIndice { get; set; }	
		[DataMemberAttribute()]
		public string ValorMoeda { get; set; }	
		[DataMemberAttribute()]
		public string vDescontoMoeda { get; set; }	
		[DataMemberAttribute()]
		public string regData { get; set; }	
		[DataMemberAttribute()]
		public ulong PonteiroIndice { get; set; }	
		[DataMemberAttribute()]
		public byte DescMoedaEmPercentual { get; set; }	
	}
}
