using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// De quanto em quanto tempo o treinamento é repetido.
	/// </summary>
	public enum TipoPeriodicidadeTreinamento
	{
		[Description("Única")]
		Unica = 0,
		[Description("Mensal")]
		Mensal = 1,
		[Description("Semestral")]
		Semestral = 2,
		[Description("Anual")]
		Anual = 3,
		[Description("Bienal")]
		Bienal = 4
	}
}
