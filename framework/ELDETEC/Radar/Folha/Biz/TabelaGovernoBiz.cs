using ELDETEC.Radar.Data;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The government tables (INSS and IRRF) are kept once for every company; each company holds a
	/// copy of them, which is brought up to date when the company opens.
	/// </summary>
	public static class TabelaGovernoBiz
	{
		/// <summary>Updates the copy of the company open.</summary>
		public static void AtualizarTabelaGoverno()
		{
			AtualizarTabelaGoverno(RadarInstance.EmpresaAtual);
		}

		/// <summary>Updates the company's copy of the tables; returns whether any had changed.</summary>
		public static bool AtualizarTabelaGoverno(AbreEmpresaResult empresa)
		{
			bool inss = INSSDataService.Instance.AtualizaCopia(empresa);
			bool irrf = IRRFDataService.Instance.AtualizaCopia(empresa);
			return inss || irrf;
		}
	}
}
