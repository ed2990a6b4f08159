using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The value a clause takes as its base.</summary>
	public enum TipoValorBase
	{
		[Description("Salário")]
		Salario = 0,
		[Description("Base de cálculo de férias")]
		BaseCalculoFerias = 1,
		[Description("Base de cálculo de rescisão")]
		BaseCalculoRescisao = 2,
		[Description("Piso salarial")]
		PisoSalarial = 3,
		[Description("Salário mínimo")]
		SalarioMinimo = 4,
		[Description("Valor")]
		Valor = 5
	}
}
