/*
 * Holds a service's tax settings as a data contract: ISS and its retention, IRRF, INSS, retained
 * PIS, COFINS and CSLL, PIS and COFINS incidence, and approximate tax totals. Several member names
 * and types match DadosImpostosProduto. It is still a separate contract with no shared base, so a
 * change to one class does not reach the other.
 */
namespace ValriNex
{
	using System.Runtime.Serialization;
	
	
	[DataContractAttribute()]
	public class DadosImpostosServico
	{
		/// <summary>
		/// The ISS rates are ulong, unlike the ushort rates below, so the two groups do not share a
		/// range.
		/// </summary>
		[DataMemberAttribute()]
		public ulong AliquotaISS { get; set; }	
		[DataMemberAttribute()]
		public ulong AliquotaISSRetido { get; set; }	
		[DataMemberAttribute()]
		public ushort PonteiroMensagemISS { get; set; }	
		[DataMemberAttribute()]
		public ushort PonteiroTipoRecolhimento { get; set; }	
		[DataMemberAttribute()]
		public ushort PercentualReducaoBCISS { get; set; }	
		[DataMemberAttribute()]
		public ushort CodigoTributacaoISS { get; set; }	
		[DataMemberAttribute()]
		public string CodigoCNAE { get; set; }	
		/// <summary>
		/// These are bytes rather than bools, so values other than 0 and 1 are kept as sent.
		/// </summary>
		[DataMemberAttribute()]
		public byte ISSRetidoNaFonte { get; set; }	
		[DataMemberAttribute()]
		public byte RelacionarNFsOrigem { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaIRRF { get; set; }	
		[DataMemberAttribute()]
		public long CodigoReceitaIRRF { get; set; }	
		/// <summary>
		/// This text amount is tied to DeducaoBCINSSEmPercentual only by name, and nothing here
		/// decides between a value and a percentage.
		/// </summary>
		[DataMemberAttribute()]
		public string DeducaoBCINSS { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaINSS { get; set; }	
		[DataMemberAttribute()]
		public bool DeducaoBCINSSEmPercentual { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaPISRetido { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaCOFINSRetido { get; set; }	
		[DataMemberAttribute()]
		public ushort AliquotaCSLLRetido { get; set; }	
		[DataMemberAttribute()]
		public long CodigoReceitaPIS { get; set; }	
		[DataMemberAttribute()]
		public long CodigoReceitaCOFINS { get; set; }	
		[DataMemberAttribute()]
		public long CodigoReceitaCSLL { get; set; }	
		[DataMemberAttribute()]
		public bool PISNaoCumulativo { get; set; }	
		[DataMemberAttribute()]
		public bool COFINSNaoCumulativo { get; set; }	
		[DataMemberAttribute()]
		public string FatorIncidenciaPIS { get; set; }	
		[DataMemberAttribute()]
		public string FatorIncidenciaCOFINS { get; set; }	
		[DataMemberAttribute()]
		public ulong PonteiroNaturezaReceitaPIS_COFINS { get; set; }	
		[DataMemberAttribute()]
		public long ContaContabilSPED_PISCOFINS { get; set; }	
		/// <summary>
		/// Like ContaContabilSPED_PISCOFINS above, this account link is signed. Zero is also what
		/// it holds when the element is missing.
		/// </summary>
		[DataMemberAttribute()]
		public long DalteRelrencialSPED_PISCOFINS { get; set; }	
		[DataMemberAttribute()]
		public ushort CSTPIS { get; set; }	
		[DataMemberAttribute()]
		public ushort CSTCOFINS { get; set; }	
		[DataMemberAttribute()]
		public bool AplicarSubsTributariaPISCOFINS { get; set; }	
		[DataMemberAttribute()]
		public bool FatorIncidenciaPISValorPercentual { get; set; }	
		[DataMemberAttribute()]
		public bool FatorIncidenciaCOFINSValorPercentual { get; set; }	
		[DataMemberAttribute()]
		public string TotalAproximadoTributosV8 { get; set; }	
		[DataMemberAttribute()]
		public bool TotalAproximadoTributosEmValor { get; set; }	
		[DataMemberAttribute()]
		public string TotalAproximadoTributosFederaisV8 { get; set; }	
		[DataMemberAttribute()]
		public bool TotalAproximadoTributosFederaisEmValor { get; set; }	
		/// <summary>
		/// The municipal totals take the place of the state totals that DadosImpostosProduto has.
		/// </summary>
		[DataMemberAttribute()]
		public string TotalAproximadoTributosMunicipaisV8 { get; set; }	
		[DataMemberAttribute()]
		public bool TotalAproximadoTributosMunicipaisEmValor { get; set; }	
		[DataMemberAttribute()]
		public ulong FiltroLeitura { get; set; }	
	}
}
