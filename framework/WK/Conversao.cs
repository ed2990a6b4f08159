using System;
using System.Globalization;

namespace WK
{
	/// <summary>
	/// Conversões tolerantes: um texto vazio ou inválido vira zero.
	/// </summary>
	public static class Conversao
	{
		public static ushort ParaUshort(string valor)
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
	}
}
