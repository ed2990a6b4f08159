using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>What a health plan covers: medical care or dental care.</summary>
	public enum TipoPlanoSaude
	{
		[Description("Médico")]
		Medico = 0,
		[Description("Odontológico")]
		Odontologico = 1
	}
}
