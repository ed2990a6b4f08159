/*
 * Rebuilds a report filter from stored text fields by reflection. Propriedades picks the filter's
 * writable simple properties, Aplica looks each one up by name in the dictionary, and Valor turns
 * the text into the property's type, calling itself for array elements. A property with no stored
 * field keeps the value the filter already had.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Sets a report's filter from its stored fields (text by property name): its public read/write properties of a simple type
	/// (text, numbers, flags, enumerations, dates, Competencia, MesAno and arrays of numbers).
	/// Others (lists of companies, maps) are set when the group is generated.
	/// </summary>
	internal static class CamposFiltroAgrupamento
	{
		/// <summary>
		/// Indexed properties are left out because SetValue is called with no index.
		/// </summary>
		private static IEnumerable<PropertyInfo> Propriedades(Type tipo)
		{
			return tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && EhSimples(p.PropertyType));
		}

		private static bool EhSimples(Type tipo)
		{
			// Only one-dimensional arrays of primitives or enums count, so string[] or decimal[]
			// properties are skipped.
			if (tipo.IsArray)
				return tipo.GetArrayRank() == 1 && (tipo.GetElementType().IsPrimitive || tipo.GetElementType().IsEnum);
			// Nullable types are unwrapped, so int? is treated like int.
			Type basico = Nullable.GetUnderlyingType(tipo) ?? tipo;
			return basico.IsPrimitive || basico.IsEnum || basico == typeof(string) || basico == typeof(decimal)
				|| basico == typeof(DateTime) || basico == typeof(Competencia) || basico == typeof(MesAno);
		}

		public static void Aplica(object filtro, IDictionary<string, string> campos)
		{
			foreach (PropertyInfo propriedade in Propriedades(filtro.GetType()))
			{
				string texto;
				if (campos.TryGetValue(propriedade.Name, out texto))
					propriedade.SetValue(filtro, Valor(propriedade.PropertyType, texto), null);
			}
		}

		private static object Valor(Type tipo, string texto)
		{
			if (tipo.IsArray)
			{
				// Empty text gives an empty array instead of one empty element that would fail to
				// parse; "1;2;3" for an int[] gives three elements.
				string[] partes = texto.Length == 0 ? new string[0] : texto.Split(';');
				Array lista = Array.CreateInstance(tipo.GetElementType(), partes.Length);
				for (int i = 0; i < partes.Length; i++)
					lista.SetValue(Valor(tipo.GetElementType(), partes[i]), i);
				return lista;
			}
			Type basico = Nullable.GetUnderlyingType(tipo) ?? tipo;
			if (basico == typeof(string))
				return texto;
			if (basico.IsEnum)
				return Enum.Parse(basico, texto);
			if (basico == typeof(DateTime))
				return DateTime.ParseExact(texto, "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
			if (basico == typeof(Competencia))
			{
				// "03/2024" is split into 3 and 2024, which are passed to the constructor in that
				// order.
				if (texto.Length == 0)
					return Competencia.MinValue;
				string[] partes = texto.Split('/');
				return new Competencia(int.Parse(partes[0], CultureInfo.InvariantCulture), int.Parse(partes[1], CultureInfo.InvariantCulture));
			}
			if (basico == typeof(MesAno))
				return texto.Length == 0 ? MesAno.MinValue : MesAno.Parse(texto);
			// Other primitives and decimal use the invariant culture, so "1.5" becomes 1.5
			// whatever the machine's culture.
			return Convert.ChangeType(texto, basico, CultureInfo.InvariantCulture);
		}
	}
}
