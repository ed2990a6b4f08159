using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Os totais das verbas de um lançamento de processo trabalhista.</summary>
	public enum TipoTotalVerbaProcTrab
	{
		[Description("Rendimentos")]
		Rendimentos,
		[Description("Pagamentos")]
		Pagamentos,
		[Description("Base INSS")]
		BaseINSS,
		[Description("Base FGTS")]
		BaseFGTS,
		[Description("Base IRRF")]
		BaseIRRF
	}
}
