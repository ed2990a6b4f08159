using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How a commissioned employee is paid during a leave.</summary>
	public enum TipoCalculoAfastamentoComissionista
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Média das comissões")]
		MediaComissoes = 1,
		[Description("Piso salarial")]
		PisoSalarial = 2
	}
}
