using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How the transport voucher discount is computed.</summary>
	public enum TipoCalculoDescontoValeTransporte
	{
		[Description("Salário contratual")]
		SalarioContratual = 0,
		[Description("Salário proporcional aos dias")]
		SalarioProporcional = 1,
		[Description("Valor do vale")]
		ValorVale = 2
	}
}
