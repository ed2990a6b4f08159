using System;
using System.Globalization;

namespace WK
{
	/// <summary>
	/// Conversões tolerantes: um texto vazio ou inválido vira zero.
	/// </summary>
	public static class Conversao
	{
		public static ushort ParaUshort(this string valor)
		{
			ushort resultado;
			if (valor != null && UInt16.TryParse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out resultado))
				return resultado;
			return 0;
		}

		public static uint ParaUint(string valor)
		{
			uint resultado;
			if (valor != null && UInt32.TryParse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out resultado))
				return resultado;
			return 0;
		}

		/// <summary>O número como uint (um valor numérico de outro tipo, convertido).</summary>
		public static uint ParaUint(this IConvertible valor)
		{
			return Convert.ToUInt32(valor, CultureInfo.InvariantCulture);
		}

		public static int ParaInt(string valor)
		{
			int resultado;
			if (valor != null && Int32.TryParse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out resultado))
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

		/// <summary>"MM/yyyy"; MesAno.MinValue quando o texto não é um mês.</summary>
		public static MesAno ParaMesAno(string valor)
		{
			MesAno resultado;
			return MesAno.TryParse(valor, out resultado) ? resultado : MesAno.MinValue;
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

		public static string ParaString(bool valor)
		{
			return valor ? "Sim" : "Não";
		}

		/// <summary>A data no formato curto, o que ParaData lê.</summary>
		public static string ParaString(DateTime valor)
		{
			return valor.ToShortDateString();
		}
	}
}
