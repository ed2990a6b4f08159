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
		[Description("Outros")] Outros
	}
}
