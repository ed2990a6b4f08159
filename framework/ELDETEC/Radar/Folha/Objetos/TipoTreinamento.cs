using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Onde o treinamento é dado: na própria empresa ou fora dela.
	/// </summary>
	public enum TipoTreinamento
	{
		[Description("Interno")]
		Interno = 0,
		[Description("Externo")]
		Externo = 1
	}
}
