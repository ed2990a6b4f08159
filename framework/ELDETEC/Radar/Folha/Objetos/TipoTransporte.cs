using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Abrangência de uma linha de transporte.
	/// </summary>
	public enum TipoTransporte
	{
		[Description("Municipal")]
		Municipal = 0,
		[Description("Intermunicipal")]
		Intermunicipal = 1,
		[Description("Interestadual")]
		Interestadual = 2
	}
}
