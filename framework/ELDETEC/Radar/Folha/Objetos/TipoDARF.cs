using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>What a DARF collects (darfs.xml, tipo; without it, 0561 is the IRRF of the payroll).</summary>
	public enum TipoDARF
	{
		[Description("(Nenhum)")] Nenhum,
		[Description("IRRF")] IRRF_Normal,
		[Description("IRRF 13º Salário")] IRRF_FerdVariacao13Salario,
		[Description("IRRF PLR")] IRRF_PLR,
		[Description("IRRF com ciência")] IRRF_Ciencia,
		[Description("IRRF com ciência 13º Salário")] IRRF_Ciencia13Salario,
		[Description("IRRF Férias")] IRRF_Ferias,
		[Description("PIS")] PIS,
		[Description("Outros")] Outros,
		// The kinds the issue of DARF chooses (Guias > DARF): every IRRF of the payroll, the
		// regular DARF (without the fine of a late payment) and the social security contribution.
		[Description("Todos")] Todos,
		[Description("Regular")] daRegular,
		[Description("Contribuição Previdenciária")] Contribuicao
	}
}
