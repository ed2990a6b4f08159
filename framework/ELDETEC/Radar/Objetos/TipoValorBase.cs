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
		Valor = 5,
		// The bases of the compensatory aid of a BEM agreement.
		[Description("Líquido de rescisão")]
		LiquidoRescisao = 6,
		[Description("Salário principal e acumulados de rescisão")]
		SalarioPrincipalAcumuladosRescisao = 7,
		[Description("Salário principal e acumulados do mês da rescisão")]
		SalarioPrincipalAcumuladosMesRescisao = 8,
		[Description("Remuneração do mês da rescisão")]
		RemuneracaoMesRescisao = 9,
		[Description("Líquido de férias")]
		LiquidoFerias = 10,
		/// <summary>No base chosen.</summary>
		[Description("(Nenhuma)")]
		Indefinido = -1,
		Nenhuma = Indefinido
	}
}
