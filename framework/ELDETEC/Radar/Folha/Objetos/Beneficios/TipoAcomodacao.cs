using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>The room of a medical plan's stay in hospital.</summary>
	public enum TipoAcomodacao
	{
		[Description("(Nenhuma)")]
		Nenhuma = 0,
		[Description("Enfermaria")]
		Enfermaria = 1,
		[Description("Apartamento")]
		Apartamento = 2
	}
}
