/*
 * Holds the text rules that both directions of the file format share. Writing a field goes through
 * FormataValor and then Escapa; reading undoes this with Divide at each separator level (column,
 * then item, then subfield), Desescapa and ConverteValor. Divide leaves escapes in place so that
 * each part can be split again at an inner separator before it is unescaped. Cabecalho writes the
 * header line that LeCabecalho later turns back into layout fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace WK.Importacao
{
	/// <summary>
	/// Formato texto dos arquivos: UTF-8, uma linha por registro, colunas separadas por ';'.
	/// A primeira linha é o cabeçalho "código - descrição" de cada coluna. Um grupo ocupa uma
	/// coluna: itens separados por '|', subcampos de cada item por '^'. '\' escapa ';', '|',
	/// '^', '\' e as quebras de linha (\n, \r). Datas dd/MM/yyyy (vazia = DateTime.MinValue),
	/// números com ponto decimal, listas separadas por ','.
	/// </summary>
	internal static class FormatoArquivoImportacao
	{
		public const char SeparadorColuna = ';';
		public const char SeparadorItem = '|';
		public const char SeparadorSubCampo = '^';
		public const char SeparadorLista = ',';
		private const string FormatoData = "dd/MM/yyyy";

		/// <summary>
		/// A null text gives "". For example "a;b" becomes "a\;b", and a line break becomes
		/// backslash-n, so one record always stays on one line.
		/// </summary>
		public static string Escapa(string texto)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in texto ?? string.Empty)
			{
				switch (c)
				{
					case '\\': case SeparadorColuna: case SeparadorItem: case SeparadorSubCampo:
						sb.Append('\\').Append(c);
						break;
					case '\n':
						sb.Append("\\n");
						break;
					case '\r':
						sb.Append("\\r");
						break;
					default:
						sb.Append(c);
						break;
				}
			}
			return sb.ToString();
		}

		/// <summary>Divide no separador não escapado, mantendo os escapes nas partes.</summary>
		public static string[] Divide(string texto, char separador)
		{
			List<string> partes = new List<string>();
			StringBuilder atual = new StringBuilder();
			for (int i = 0; i < texto.Length; i++)
			{
				char c = texto[i];
				// A backslash and the character after it are copied together, so an escaped
				// separator does not split. For example Divide("a\;b;c", ';') gives "a\;b" and
				// "c"; a lone final backslash is copied as a plain character.
				if (c == '\\' && i + 1 < texto.Length)
				{
					atual.Append(c).Append(texto[++i]);
				}
				else if (c == separador)
				{
					partes.Add(atual.ToString());
					atual.Length = 0;
				}
				else
				{
					atual.Append(c);
				}
			}
			// The last part is always added, so an empty text gives one empty part and a trailing
			// separator gives an empty final part.
			partes.Add(atual.ToString());
			return partes.ToArray();
		}

		public static string Desescapa(string texto)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < texto.Length; i++)
			{
				char c = texto[i];
				// Backslash-n and backslash-r become line breaks again, and any other escaped
				// character stands for itself; a lone final backslash is kept.
				if (c == '\\' && i + 1 < texto.Length)
				{
					char p = texto[++i];
					sb.Append(p == 'n' ? '\n' : p == 'r' ? '\r' : p);
				}
				else
				{
					sb.Append(c);
				}
			}
			return sb.ToString();
		}

		/// <summary>Texto (não escapado) de um valor simples.</summary>
		public static string FormataValor(object valor)
		{
			if (valor == null)
				return string.Empty;
			if (valor is string)
				return (string)valor;
			if (valor is DateTime)
			{
				DateTime data = (DateTime)valor;
				// DateTime.MinValue is written as empty, and ConverteValor reads an empty date
				// back as MinValue.
				return data == DateTime.MinValue ? string.Empty : data.ToString(FormatoData, CultureInfo.InvariantCulture);
			}
			if (valor is MesAno)
				return ((MesAno)valor).ToString(true);
			if (valor is bool)
				return (bool)valor ? "1" : "0";
			if (valor is Enum)
				return valor.ToString();
			// Strings have already returned, so only real collections get here; each item is
			// formatted recursively and joined with ','.
			if (valor is IEnumerable)
				return string.Join(SeparadorLista.ToString(), ((IEnumerable)valor).Cast<object>().Select(FormataValor).ToArray());
			IFormattable formatavel = valor as IFormattable;
			return formatavel != null ? formatavel.ToString(null, CultureInfo.InvariantCulture) : valor.ToString();
		}

		/// <summary>Converte o texto (não escapado) para o tipo pedido.</summary>
		public static object ConverteValor(string texto, Type tipo)
		{
			if (tipo == null || tipo == typeof(string) || tipo == typeof(object))
				return texto;
			Type subjacente = Nullable.GetUnderlyingType(tipo);
			if (subjacente != null)
			{
				// A blank text for a Nullable type gives null; any other text is converted as the
				// underlying type.
				if (texto.Trim().Length == 0)
					return null;
				tipo = subjacente;
			}
			if (tipo == typeof(DateTime))
			{
				if (texto.Trim().Length == 0)
					return DateTime.MinValue;
				DateTime data;
				// Three forms are accepted on reading, but FormataValor writes only dd/MM/yyyy.
				if (DateTime.TryParseExact(texto.Trim(), new[] { FormatoData, "dd/MM/yyyy HH:mm:ss", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
					return data;
				throw new FormatException(string.Format("Data inválida: '{0}'.", texto));
			}
			if (tipo.IsEnum)
				return Enum.Parse(tipo, texto.Trim(), true);
			if (tipo == typeof(bool))
			{
				string t = texto.Trim().ToLower();
				// "1", "s", "sim" and "true" in any case are true; any other text, empty included,
				// is false.
				return t == "1" || t == "s" || t == "sim" || t == "true";
			}
			// Each non-blank piece becomes an item of the item type, so "1, ,2" for a List<int>
			// gives 1 and 2.
			if (tipo.IsGenericType && typeof(IList).IsAssignableFrom(tipo))
			{
				Type tipoItem = tipo.GetGenericArguments()[0];
				IList lista = (IList)Activator.CreateInstance(tipo);
				foreach (string parte in texto.Split(SeparadorLista))
				{
					if (parte.Trim().Length > 0)
						lista.Add(ConverteValor(parte.Trim(), tipoItem));
				}
				return lista;
			}
			if (tipo == typeof(MesAno) && texto.Trim().Length == 0)
				return MesAno.MinValue;
			// A type of the framework that reads its own text (Competencia).
			MethodInfo parse = typeof(IConvertible).IsAssignableFrom(tipo) ? null
				: tipo.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null);
			// IConvertible types skip this step and reach Convert.ChangeType with the invariant
			// culture.
			if (parse != null)
				return parse.Invoke(null, new object[] { texto.Trim() });
			// A blank text for a value type gives its default, for example 0 for an int.
			if (texto.Trim().Length == 0 && tipo.IsValueType)
				return Activator.CreateInstance(tipo);
			return Convert.ChangeType(texto.Trim(), tipo, CultureInfo.InvariantCulture);
		}

		public static string Cabecalho(IEnumerable<CampoDisponivelReflection> colunas)
		{
			return string.Join(SeparadorColuna.ToString(), colunas.Select(c => Escapa(c.ToString())).ToArray());
		}

		/// <summary>Colunas do arquivo a partir do cabeçalho: o código no início de cada coluna.</summary>
		public static CampoDisponivelReflection[] LeCabecalho(string linha, CampoDisponivelReflection[] campos)
		{
			List<CampoDisponivelReflection> colunas = new List<CampoDisponivelReflection>();
			foreach (string parte in Divide(linha, SeparadorColuna))
			{
				string texto = Desescapa(parte).Trim();
				// The code is the run of leading digits, so "12 - Nome" gives 12. If a code
				// repeats in the layout, the first field with that code is used.
				string digitos = new string(texto.TakeWhile(char.IsDigit).ToArray());
				ushort codigo;
				if (!ushort.TryParse(digitos, out codigo))
					throw new ImportacaoException(string.Format("Coluna '{0}' do cabeçalho sem código de campo.", texto));
				CampoDisponivelReflection campo = campos.FirstOrDefault(c => c.Codigo == codigo);
				if (campo == null)
					throw new ImportacaoException(string.Format("O campo {0} não faz parte deste layout.", codigo));
				colunas.Add(campo);
			}
			return colunas.ToArray();
		}
	}
}
