/*
 * Writes attributes and child elements on XML nodes; Formata turns each value into the text that
 * XmlDeserializer parses back, and XmlObjectCacheFile.Encontra compares key attributes against
 * that same text.
 */
using System;
using System.Globalization;
using System.Xml;

namespace WK.Xml
{
	/// <summary>
	/// Escrita de atributos e elementos, com valores no formato invariante que XmlDeserializer lê.
	/// </summary>
	public static class XmlSerializer
	{
		/// <summary>
		/// Adds the attribute when the node lacks it, so one call serves both a new and an existing
		/// value.
		/// </summary>
		public static void UpdateAttribute(XmlNode node, string nome, object valor)
		{
			XmlAttribute atributo = node.Attributes[nome];
			if (atributo == null)
			{
				atributo = node.OwnerDocument.CreateAttribute(nome);
				node.Attributes.Append(atributo);
			}
			atributo.Value = Formata(valor);
		}

		public static void RemoveAttribute(XmlNode node, string nome)
		{
			XmlAttribute atributo = node.Attributes[nome];
			if (atributo != null)
				node.Attributes.Remove(atributo);
		}

		public static XmlNode CreateChildElement(XmlNode node, string nome)
		{
			return node.AppendChild(node.OwnerDocument.CreateElement(nome));
		}

		public static void RemoveChildElements(XmlNode node, string nome)
		{
			foreach (XmlNode filho in node.SelectNodes(nome))
				node.RemoveChild(filho);
		}

		/// <summary>
		/// Null gives an empty string, and bool gives lowercase "true" or "false". Enums are
		/// written by name for Enum.Parse. Numbers use the invariant culture, so 1.5m is "1.5" even
		/// where the current culture would write "1,5".
		/// </summary>
		internal static string Formata(object valor)
		{
			if (valor == null)
				return string.Empty;
			if (valor is bool)
				return (bool)valor ? "true" : "false";
			// Only whole seconds are written, so milliseconds are dropped.
			if (valor is DateTime)
				return ((DateTime)valor).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
			if (valor is System.Drawing.Color)
				return System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)valor);
			if (valor is Enum)
				return valor.ToString();
			IFormattable formatavel = valor as IFormattable;
			return formatavel != null ? formatavel.ToString(null, CultureInfo.InvariantCulture) : valor.ToString();
		}
	}
}
