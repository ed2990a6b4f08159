using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The kinds of the Diversos clauses.</summary>
	public enum TipoDiversosClausula
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Licença remunerada em férias")]
		LicencaRemuneradaFerias = 1
	}
}
