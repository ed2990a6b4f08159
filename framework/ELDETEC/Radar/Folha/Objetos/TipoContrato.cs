using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The kind of the employee's labour contract.</summary>
	public enum TipoContrato
	{
		[Description("Indeterminado")]
		Indefinido = 0,
		[Description("Experiência")]
		Experiencia,
		[Description("Prazo determinado")]
		Determinado,
		[Description("Temporário")]
		Temporario,
		[Description("Safra")]
		Safra,
		[Description("Desobriga CI")]
		DesobrigaCI,
		[Description("Aprendiz")]
		Aprendiz,
		Indeterminado = Indefinido,
		PrazoDeterminado = Determinado,
		TempoDeterminado = Determinado
	}
}
