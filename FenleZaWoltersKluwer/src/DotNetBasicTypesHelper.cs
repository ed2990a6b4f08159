using System;
using System.Runtime.CompilerServices;
using ATL;

public class DotNetBasicTypesHelper
{
	/// <summary>
	/// Converts a raw 4-decimal currency value to a decimal with more decimal places when decimais
	/// is above 4.
	/// </summary>
	public static unsafe decimal ToDecimal(tagCY* src, int decimais)
	{
		decimal valor = decimal.FromOACurrency(*(long*)src);
		if (decimais <= 4)
		{
			return valor;
		}
		// The search uses the decimal separator of the current culture.
		int posicaoVirgula = valor.ToString().LastIndexOf(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, StringComparison.Ordinal);
		if (posicaoVirgula == -1)
		{
			// With no separator, the value is divided by 10 once for each place beyond 4.
			for (int casasRestantes = decimais - 4; casasRestantes > 0; casasRestantes--)
			{
				valor = valor / 10m;
			}
			return valor;
		}
		// Example: raw 123456 gives 12,3456; the raw value always carries 4
		// places. With decimais 8, the loop divides 4 times, giving 0.00123456.
		int casasDecimais = 4;
		for (int casasRestantes = decimais - casasDecimais; casasRestantes > 0; casasRestantes--)
		{
			valor = valor / 10m;
		}
		return valor;
	}

	public static unsafe decimal ToDecimal(tagCY* src)
	{
		// Only the fixed currency scale is applied: raw 12345 becomes 1.2345.
		return decimal.FromOACurrency(*(long*)src);
	}

	public static unsafe string ToNetString(NativeHandle* src)
	{
		return Module1.dch(Module1.ehl((dx*)src), (ulong)Module1.ehk((dx*)src));
	}
}
