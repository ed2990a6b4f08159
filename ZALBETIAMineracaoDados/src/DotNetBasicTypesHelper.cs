/*
 * Converts between .NET values and native currency, date and time structures, and hands native
 * field access and string conversion to Module1 helpers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

//-------------------------------------------------------------------
public class DotNetBasicTypesHelper
{
	public static unsafe decimal ToDecimal(tagCY* src, int decimais)
	{
		int divisorMoeda = 10000;
		int base10 = 10;
		// The first eight bytes are read as an OLE currency integer, which FromOACurrency scales
		// by 10000. When decimais is above 4, both branches below divide by 10 to the power
		// decimais minus 4, so with decimais 6 the value 12.3456 becomes 0.123456.
		decimal valor = decimal.FromOACurrency(*(long*)src);
		if (decimais <= 4)
		{
			return valor;
		}
		int posicaoVirgula = valor.ToString(new CultureInfo("pt-BR")).LastIndexOf(',');
		if (posicaoVirgula == -1)
		{
			return valor / (decimal)Math.Pow(base10, decimais - 4);
		}
		int qtdDigitos = divisorMoeda.ToString(CultureInfo.InvariantCulture).Length - 1;
		if (qtdDigitos < decimais)
		{
			for (int i = decimais - qtdDigitos; i > 0; i--)
			{
				valor /= base10;
			}
		}
		return valor;
	}

	public static unsafe decimal ToDecimal(tagCY* src)
	{
		return decimal.FromOACurrency(*(long*)src);
	}

	public static unsafe void TimeSpanToREG_WKHMS(REG_WKHMS* regWKHMS, TimeSpan timeSpan)
	{
		// Only the Hours, Minutes and Seconds components are passed on, so whole days are dropped:
		// a span of 1 day 2 hours gives hora 2.
		int seg = timeSpan.Seconds;
		int min = timeSpan.Minutes;
		int hora = timeSpan.Hours;
		Module1.atm(regWKHMS, hora, min, seg);
	}

	public static unsafe void DateTimeToREG_WKDMA(REG_WKDMA* regWKDMA, DateTime data)
	{
		// DateTime.MinValue leaves the target structure untouched.
		if (data > DateTime.MinValue)
		{
			ushort ano = (ushort)data.Year;
			ushort mes = (ushort)data.Month;
			ushort dia = (ushort)data.Day;
			Module1.asr(regWKDMA, dia, mes, ano);
		}
	}

	public static unsafe DateTime REG_WKDMAToDateTime(REG_WKDMA* regWKDMA)
	{
		DateTime result = default(DateTime);
		uint valorData = *(uint*)regWKDMA;
		// A raw value outside 2 to 1048247 inclusive returns default(DateTime), which equals
		// DateTime.MinValue.
		if (valorData >= 2U && valorData <= 1048247U)
		{
			int year = Module1.asu(regWKDMA);
			int mes = Module1.ast(regWKDMA);
			int dia = Module1.ass(regWKDMA);
			DateTime dateTime = new DateTime(year, mes, dia);
			result = dateTime;
		}
		return result;
	}

	public static unsafe string CStringToString(ATL.AtlStringHandle* src)
	{
		return Module1.afd(src);
	}

	public static unsafe string StdStringToString(std.ar* src)
	{
		return Module1.aou(src);
	}
}
