using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>How a termination's document treats the severance items without value.</summary>
	public enum TipoTratamentoVerbaRescisoriaValorZerado
	{
		[Description("Não imprimir")] NaoImprimir = 0,
		[Description("Imprimir")] Imprimir = 1
	}
}
