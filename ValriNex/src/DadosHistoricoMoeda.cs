/*
 * Carries one currency-history record as a data contract. The amounts and the date are text, while
 * the index link, user, decimal-place count and discount flag are integers. No member sets Order,
 * so DataContractSerializer writes the members in alphabetical order of name.
 */
namespace ValriNex
{
	using System.Runtime.Serialization;
	
	
	[DataContractAttribute()]
	public class DadosHistoricoMoeda
	{
		[DataMemberAttribute()]
		public string Quantidade { get; set; }	
		[DataMemberAttribute()]
		public string DescontoUnitarioV8 { get; set; }	
		[DataMemberAttribute()]
		public string ValorTotalEmMoeda { get; set; }	
		[DataMemberAttribute()]
		public string ValorUnitarioEmMoedaV8 { get; set; }	
		[DataMemberAttribute()]
		public string ValorMoeda { get; set; }	
		[DataMemberAttribute()]
		public string DescontoMoeda { get; set; }	
		[DataMemberAttribute()]
		public string ValorIndice { get; set; }	
		[DataMemberAttribute()]
		public string Data { get; set; }	
		[DataMemberAttribute()]
		public ulong PonteiroIndice { get; set; }	
		[DataMemberAttribute()]
		public ushort Usuario { get; set; }	
		/// <summary>
		/// This byte runs from 0 to 255, and nothing here checks it against the text amounts it
		/// sits beside.
		/// </summary>
		[DataMemberAttribute()]
		public byte CasasDecimaisVlrUnitario { get; set; }	
		[DataMemberAttribute()]
		public byte DescontoMoedaEmPercentual { get; set; }	
	}
}
