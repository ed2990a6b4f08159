using System;

namespace WK.Helpers
{
	public static class NumericHelper
	{
		/// <summary>
		/// Verdadeiro quando o texto só tem dígitos (e pontos, se permitePonto).
		/// </summary>
		public static bool IsNumericValue(string valor, bool permitePonto)
		{
			if (string.IsNullOrEmpty(valor))
				return false;
			foreach (char c in valor)
			{
				if (!char.IsDigit(c) && !(permitePonto && c == '.'))
					return false;
			}
			return true;
		}

		/// <summary>
		/// O MaxValue do tipo numérico.
		/// </summary>
		public static IComparable GetMaxValue(Type tipo)
		{
			System.Reflection.FieldInfo campo = tipo.GetField("MaxValue");
			if (campo == null)
				throw new ArgumentException("Tipo não numérico: " + tipo.Name);
			return (IComparable)campo.GetValue(null);
		}
	}
}
