using System;
using System.Globalization;
using System.Linq;

namespace WK
{
	/// <summary>
	/// Conversões tolerantes: um texto vazio ou inválido vira zero.
	/// </summary>
	public static class Conversao
	{
		/// <summary>Uma quantidade de horas dada como número (7.5: 07:30), ao minuto mais próximo.</summary>
		public static TimeSpan ParaTimeSpan(double totalHoras)
		{
			return TimeSpan.FromMinutes(Math.Round(totalHoras * 60));
		}

		public static ushort ParaUshort(this string valor)
		{
			ushort resultado;
			if (valor != null && UInt16.TryParse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out resultado))
				return resultado;
			return 0;
		}

		public static uint ParaUint(this string valor)
		{
			uint resultado;
			if (valor != null && UInt32.TryParse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out resultado))
				return resultado;
			return 0;
		}

		/// <summary>O número do texto, ou o padrão quando o texto não é um.</summary>
		public static uint ParaUint(string valor, uint padrao)
		{
			uint resultado;
			if (valor != null && UInt32.TryParse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out resultado))
				return resultado;
			return padrao;
		}

		/// <summary>O número como uint (um valor numérico de outro tipo, convertido).</summary>
		public static uint ParaUint(this IConvertible valor)
		{
			return Convert.ToUInt32(valor, CultureInfo.InvariantCulture);
		}

		/// <summary>The number of the text, or padrao when it holds none.</summary>
		public static int ParaInt(string valor, int padrao)
		{
			int numero;
			return int.TryParse((valor ?? string.Empty).Trim(), out numero) ? numero : padrao;
		}

		public static int ParaInt(string valor)
		{
			int resultado;
			if (valor != null && Int32.TryParse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out resultado))
				return resultado;
			return 0;
		}

		/// <summary>O número do texto, ou 0 quando o texto não é um.</summary>
		public static long ParaLong(string valor)
		{
			long resultado;
			if (valor != null && Int64.TryParse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out resultado))
				return resultado;
			return 0;
		}

		/// <summary>Um valor escrito como o usuário o lê (pt-BR): "1.234,50" dá 1234.5m.</summary>
		public static decimal ParaDecimal(this string valor)
		{
			decimal resultado;
			if (valor != null && Decimal.TryParse(valor.Trim(), NumberStyles.Number, CultureInfo.GetCultureInfo("pt-BR"), out resultado))
				return resultado;
			return 0;
		}

		/// <summary>O valor do texto (pt-BR), ou o padrão quando o texto não é um.</summary>
		public static decimal ParaDecimal(string valor, decimal padrao)
		{
			decimal resultado;
			if (valor != null && Decimal.TryParse(valor.Trim(), NumberStyles.Number, CultureInfo.GetCultureInfo("pt-BR"), out resultado))
				return resultado;
			return padrao;
		}

		/// <summary>Um número de outro tipo (int, double, ...) como decimal.</summary>
		public static decimal ParaDecimal<T>(this T valor) where T : IConvertible
		{
			return Convert.ToDecimal(valor, CultureInfo.InvariantCulture);
		}

		/// <summary>Um número de outro tipo como ushort (arredondado).</summary>
		public static ushort ParaUshort(this IConvertible valor)
		{
			return Convert.ToUInt16(valor, CultureInfo.InvariantCulture);
		}

		/// <summary>O mês da data; MesAno.MinValue para a data zerada.</summary>
		public static MesAno ParaMesAno(DateTime data)
		{
			return data == DateTime.MinValue ? MesAno.MinValue : new MesAno(data);
		}

		/// <summary>"MM/yyyy", or only digits "MMyy" (20yy) or "MMyyyy"; MesAno.MinValue quando o texto não é um mês.</summary>
		public static MesAno ParaMesAno(string valor)
		{
			MesAno resultado;
			string t = valor == null ? string.Empty : valor.Trim();
			if ((t.Length == 4 || t.Length == 6) && t.All(char.IsDigit))
				t = t.Substring(0, 2) + "/" + (t.Length == 4 ? "20" + t.Substring(2) : t.Substring(2));
			return MesAno.TryParse(t, out resultado) ? resultado : MesAno.MinValue;
		}

		/// <summary>Uma data no formato curto; DateTime.MinValue quando o texto não é uma data.</summary>
		public static DateTime ParaData(string valor)
		{
			DateTime resultado;
			if (valor != null && DateTime.TryParse(valor.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out resultado))
				return resultado;
			return DateTime.MinValue;
		}

		/// <summary>Data e hora ("dd/MM/yyyy HH:mm"); DateTime.MinValue quando o texto não é uma data.</summary>
		public static DateTime ParaDataHora(string valor)
		{
			return ParaData(valor);
		}

		/// <summary>"Sim" ou "Não", como as listas mostram uma marca.</summary>
		/// <summary>The text of a value read from a file or a cell ("" for null).</summary>
		public static string ParaString(object valor)
		{
			return valor == null ? string.Empty : Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>The text of a decimal, as ParaString(object) gives it.</summary>
		public static string ParaString(this decimal valor)
		{
			return ParaString((object)valor);
		}

		/// <summary>O valor com as casas decimais dadas e o separador de milhar da cultura atual ("3.500,00").</summary>
		public static string ParaString(decimal valor, int casasDecimais)
		{
			return valor.ToString("N" + casasDecimais, CultureInfo.CurrentCulture);
		}

		/// <summary>As ParaString(valor, casasDecimais); with vazioSeZero, zero is "".</summary>
		public static string ParaString(decimal valor, int casasDecimais, bool vazioSeZero)
		{
			return vazioSeZero && valor == 0 ? string.Empty : ParaString(valor, casasDecimais);
		}

		public static string ParaString(bool valor)
		{
			return valor ? "Sim" : "Não";
		}

		/// <summary>A data no formato curto, o que ParaData lê.</summary>
		public static string ParaString(DateTime valor)
		{
			return valor.ToShortDateString();
		}

		/// <summary>The number of the text (0 when it is none).</summary>
		public static ulong ParaUlong(this string valor)
		{
			ulong numero;
			return ulong.TryParse(valor, out numero) ? numero : 0;
		}
	}
}
