using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Where a calculation stands: only defined, calculated, or closed.</summary>
	public enum TipoSituacaoCalculo
	{
		[Description("Não calculado")]
		NaoCalculado = 0,
		[Description("Calculado")]
		Calculado = 1,
		[Description("Fechado")]
		Fechado = 2
	}
}
