namespace ELDETEC.Radar
{
	/// <summary>
	/// The customization of a company as the payroll modules read it (RadarFolhaDataServiceBase.LeInformacoesPersonalizacao).
	/// </summary>
	public class RadarPersonalizacaoFolhaInfo : RadarPersonalizacaoBaseInfo
	{
		/// <summary>The name of the accounting office that keeps the company, which signs its notices.</summary>
		public string RazaoSocialEscritorio { get; set; }

		/// <summary>The number of active employees the customer's licence allows (the licence is not held here: 0).</summary>
		public uint QuantidadeFuncionarios { get; set; }
	}
}
