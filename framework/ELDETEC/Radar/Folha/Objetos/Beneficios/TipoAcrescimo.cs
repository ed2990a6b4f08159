using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>An addition of vouchers (by overtime hours) or a deduction (by situations).</summary>
	public enum TipoAcrescimo
	{
		[Description("Acréscimo")]
		HoraExtra = 0,
		[Description("Dedução")]
		Desconto = 1
	}
}
