using System;
using System.Globalization;

namespace WK.Importacao
{
	/// <summary>The values of an import or export file converted as the file format writes them.</summary>
	public static class ImportacaoReflectionHelper
	{
		/// <summary>The text of a cell as the type (a list splits on separadorLista).</summary>
		public static object StringToObject(string texto, Type tipo, char separadorLista)
		{
			if (separadorLista != FormatoArquivoImportacao.SeparadorLista)
				texto = (texto ?? string.Empty).Replace(separadorLista, FormatoArquivoImportacao.SeparadorLista);
			return FormatoArquivoImportacao.ConverteValor(texto ?? string.Empty, tipo);
		}

		/// <summary>The text of a value; numbers with casasDecimais places.</summary>
		public static string ObjectToString(object valor, int casasDecimais)
		{
			if (valor is decimal || valor is double || valor is float)
				return Convert.ToDecimal(valor, CultureInfo.InvariantCulture).ToString("F" + casasDecimais, CultureInfo.InvariantCulture);
			return FormatoArquivoImportacao.FormataValor(valor);
		}
	}
}
