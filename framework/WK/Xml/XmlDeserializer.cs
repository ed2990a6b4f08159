using System;
using System.Globalization;
using System.Xml;

namespace WK.Xml
{
	/// <summary>
	/// Leitura de atributos. As versões "Safe" devolvem o padrão quando o atributo falta ou está vazio.
	/// </summary>
	public static class XmlDeserializer
	{
		public static bool HasAttribute(XmlNode node, string nome)
		{
			return node != null && node.Attributes != null && node.Attributes[nome] != null;
		}

		/// <summary>O atributo é obrigatório: a falta dele é um erro do arquivo.</summary>
		public static string GetAttribute(XmlNode node, string nome)
		{
			if (!HasAttribute(node, nome))
				throw new WKException(string.Format("Atributo \"{0}\" não encontrado no elemento \"{1}\".", nome, node == null ? "" : node.Name));
			return node.Attributes[nome].Value;
		}

		public static string GetSafeAttribute(XmlNode node, string nome, string padrao)
		{
			return HasAttribute(node, nome) ? node.Attributes[nome].Value : padrao;
		}

		/// <summary>The attribute's text; empty when the node lacks it.</summary>
		public static string GetSafeAttribute(XmlNode node, string nome)
		{
			return GetSafeAttribute(node, nome, string.Empty);
		}

		/// <summary>The text of the node's child element of the name given (any namespace); the default when none.</summary>
		public static string GetSafeElement(XmlNode node, string nome, string padrao)
		{
			XmlNode filho = node == null ? null : node.SelectSingleNode("*[local-name()='" + nome + "']");
			return filho != null ? filho.InnerText : padrao;
		}

		/// <summary>The child element's number; 0 when none or not a number.</summary>
		public static ushort GetSafeUshortElement(XmlNode node, string nome)
		{
			ushort valor;
			return UInt16.TryParse(GetSafeElement(node, nome, ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out valor) ? valor : (ushort)0;
		}

		public static ushort GetSafeUshortAttribute(XmlNode node, string nome)
		{
			ushort valor;
			return UInt16.TryParse(GetSafeAttribute(node, nome, ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out valor) ? valor : (ushort)0;
		}

		public static uint GetSafeUintAttribute(XmlNode node, string nome)
		{
			uint valor;
			return UInt32.TryParse(GetSafeAttribute(node, nome, ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out valor) ? valor : 0u;
		}

		/// <summary>A chave escrita como "MM/yyyy-000001"; ChaveComposta.MinValue quando falta.</summary>
		public static ChaveComposta GetSafeChaveCompostaAttribute(XmlNode node, string nome)
		{
			string texto = GetSafeAttribute(node, nome, "");
			return texto == "" ? ChaveComposta.MinValue : ChaveComposta.Parse(texto);
		}

		public static ushort GetUshortAttribute(XmlNode node, string nome)
		{
			return UInt16.Parse(GetAttribute(node, nome), NumberStyles.Integer, CultureInfo.InvariantCulture);
		}

		public static decimal GetSafeDecimalAttribute(XmlNode node, string nome, decimal padrao)
		{
			decimal valor;
			return Decimal.TryParse(GetSafeAttribute(node, nome, ""), NumberStyles.Number, CultureInfo.InvariantCulture, out valor) ? valor : padrao;
		}

		public static WK.Hora GetSafeHoraAttribute(XmlNode node, string nome)
		{
			return WK.Hora.Parse(GetSafeAttribute(node, nome, ""));
		}

		/// <summary>A colour written as XmlSerializer writes it ("#RRGGBB" or its name).</summary>
		public static System.Drawing.Color GetSafeColorAttribute(XmlNode node, string nome, System.Drawing.Color padrao)
		{
			string texto = GetSafeAttribute(node, nome, "");
			return texto == "" ? padrao : System.Drawing.ColorTranslator.FromHtml(texto);
		}

		/// <summary>The enum value named by the attribute; the type's zero value when it is absent.</summary>
		public static object GetSafeEnumAttribute(XmlNode node, string nome, Type tipo)
		{
			string texto = GetSafeAttribute(node, nome, "");
			return texto == "" ? Enum.ToObject(tipo, 0) : Enum.Parse(tipo, texto);
		}

		public static int GetSafeIntAttribute(XmlNode node, string nome)
		{
			int valor;
			return Int32.TryParse(GetSafeAttribute(node, nome, ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out valor) ? valor : 0;
		}

		public static bool GetSafeBoolAttribute(XmlNode node, string nome)
		{
			return GetSafeBoolAttribute(node, nome, false);
		}

		public static bool GetSafeBoolAttribute(XmlNode node, string nome, bool padrao)
		{
			string texto = GetSafeAttribute(node, nome, "");
			if (texto == "")
				return padrao;
			return texto == "1" || texto.Equals("true", StringComparison.OrdinalIgnoreCase);
		}

		public static T GetSafeEnumAttribute<T>(XmlNode node, string nome, T padrao) where T : struct
		{
			T valor;
			return Enum.TryParse(GetSafeAttribute(node, nome, ""), out valor) ? valor : padrao;
		}

		/// <summary>Só a data (sem a hora) do atributo; DateTime.MinValue quando falta.</summary>
		public static DateTime GetSafeDateAttribute(XmlNode node, string nome)
		{
			return GetSafeDateTimeAttribute(node, nome).Date;
		}

		public static DateTime GetSafeDateTimeAttribute(XmlNode node, string nome)
		{
			DateTime valor;
			return DateTime.TryParse(GetSafeAttribute(node, nome, ""), CultureInfo.InvariantCulture, DateTimeStyles.None, out valor) ? valor : DateTime.MinValue;
		}
	}
}
