using System;
using System.Globalization;

namespace WK.Windows.Filtro.Extensions
{
	public static class ComparableExtensions
	{
		/// <summary>
		/// True when valor lies between inicio and fim, both included. Numbers of different types
		/// (e.g. a ushort against decimal bounds) are compared by value.
		/// </summary>
		public static bool IsBetween(this IComparable valor, IComparable inicio, IComparable fim)
		{
			return Compara(valor, inicio) >= 0 && Compara(valor, fim) <= 0;
		}

		/// <summary>
		/// Orders two values; null comes first, numbers of any type compare as decimals, and
		/// values of unrelated types compare by their text.
		/// </summary>
		internal static int Compara(IComparable a, IComparable b)
		{
			if (a == null || b == null)
				return a == null ? (b == null ? 0 : -1) : 1;
			if (a.GetType() == b.GetType())
				return a.CompareTo(b);
			if (IsNumero(a) && IsNumero(b))
				return ParaDecimal(a).CompareTo(ParaDecimal(b));
			return String.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
		}

		private static bool IsNumero(object valor)
		{
			switch (Type.GetTypeCode(valor.GetType()))
			{
				case TypeCode.Byte: case TypeCode.SByte:
				case TypeCode.Int16: case TypeCode.UInt16:
				case TypeCode.Int32: case TypeCode.UInt32:
				case TypeCode.Int64: case TypeCode.UInt64:
				case TypeCode.Single: case TypeCode.Double:
				case TypeCode.Decimal:
					return !(valor is Enum);
				default:
					return false;
			}
		}

		private static decimal ParaDecimal(object valor)
		{
			// Doubles beyond the decimal range saturate at its limits.
			if (valor is double || valor is float)
			{
				double d = Convert.ToDouble(valor, CultureInfo.InvariantCulture);
				if (d >= (double)decimal.MaxValue) return decimal.MaxValue;
				if (d <= (double)decimal.MinValue) return decimal.MinValue;
			}
			return Convert.ToDecimal(valor, CultureInfo.InvariantCulture);
		}
	}
}
