using System;

namespace WK
{
	/// <summary>Contas de valores da folha.</summary>
	public static class WKMath
	{
		/// <summary>O percentual do valor, arredondado em centavos (1000,00 a 2,00% dá 20,00).</summary>
		public static decimal ValorPercentual(decimal valor, decimal percentual)
		{
			return Math.Round(valor * percentual / 100m, 2, MidpointRounding.AwayFromZero);
		}
	}
}
