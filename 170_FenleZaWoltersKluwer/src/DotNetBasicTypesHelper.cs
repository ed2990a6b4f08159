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
		// The search for ',' assumes the current culture uses a comma as the decimal separator.
		int posicaoVirgula = valor.ToString().LastIndexOf(',');
		if (posicaoVirgula == -1)
		{
			// With no comma, the value is divided by 10000 once more.
			return valor / 10000m;
		}
		// Example: raw 123456 gives 12,3456, with the comma at index 2 and a raw length of 6, so 4
		// places. With decimais 8, the loop divides 4 times, giving 0.00123456.
		int casasDecimais = (*(long*)src).ToString().Length - posicaoVirgula;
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
