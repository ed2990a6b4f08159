using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The payslip's form: the normal receipt (RPG) or the letter (RPW).</summary>
	public enum TipoReciboPagamento
	{
		[Description("Pagamento")]
		Normal,
		[Description("Pagamento Carta")]
		Carta
	}
}
