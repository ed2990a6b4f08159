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
		/// <summary>The contract by fixed term of Lei 9.601/98, apart from the CLT's (Determinado).</summary>
		[Description("Prazo determinado (Lei 9.601/98)")]
		PrazoDeterminado,
		Indeterminado = Indefinido,
		TempoDeterminado = Determinado
	}
}
