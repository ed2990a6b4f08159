using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>How a termination was made: calculated, simulated (nothing kept), or by agreement (art. 484-A of the CLT).</summary>
	public enum TipoRescisao
	{
		[Description("Normal")] Normal = 0,
		[Description("Simulada")] Simulada = 1,
		[Description("Simulada fora do período")] SimuladaForaPeriodo = 2,
		[Description("Acordo entre as partes")] AcordoTrabalho = 3
	}
}
