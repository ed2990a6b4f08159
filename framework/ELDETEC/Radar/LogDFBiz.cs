using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace ELDETEC.Radar
{
	/// <summary>
	/// Monta os textos do log dos cadastros a partir das propriedades simples do registro (textos,
	/// números, datas e enumerações, exceto o Id), no formato "Nome: valor; ...".
	/// </summary>
	public static class LogDFBiz
	{
		public static string CriaMensagem(object registro, string prefixo)
		{
			if (registro == null)
				return prefixo ?? string.Empty;
			return (prefixo ?? string.Empty) + string.Join("; ", Campos(registro.GetType()).Select(p => Descreve(p, registro)));
		}

		/// <summary>
		/// As CriaMensagem(registro, prefixo); modulo is the module whose register the record is,
		/// which the text does not show.
		/// </summary>
		public static string CriaMensagem(object registro, string prefixo, Modulo modulo)
		{
			return CriaMensagem(registro, prefixo);
		}

		/// <summary>As CriaMensagemDePara(inicial, editado, prefixo), for the module's register.</summary>
		public static MessageDePara CriaMensagemDePara(object inicial, object editado, string prefixo, Modulo modulo)
		{
			return CriaMensagemDePara(inicial, editado, prefixo);
		}

		/// <summary>
		/// "De" traz os valores antigos e "Para" os novos, só dos campos que mudaram.
		/// </summary>
		public static string CriaMensagem(object registro)
		{
			return CriaMensagem(registro, string.Empty);
		}

		/// <summary>
		/// As CriaMensagemDePara(inicial, editado, prefixo); nivel is the depth of the record among
		/// the records logged together, which the text does not show.
		/// </summary>
		public static MessageDePara CriaMensagemDePara(object inicial, object editado, string prefixo, int nivel)
		{
			return CriaMensagemDePara(inicial, editado, prefixo);
		}

		public static MessageDePara CriaMensagemDePara(object inicial, object editado, string prefixo)
		{
			prefixo = prefixo ?? string.Empty;
			Type tipo = (inicial ?? editado).GetType();
			List<string> de = new List<string>();
			List<string> para = new List<string>();
			foreach (PropertyInfo p in Campos(tipo))
			{
				if (p.DeclaringType.IsInstanceOfType(inicial) && p.DeclaringType.IsInstanceOfType(editado)
					&& !Equals(p.GetValue(inicial, null), p.GetValue(editado, null)))
				{
					de.Add(Descreve(p, inicial));
					para.Add(Descreve(p, editado));
				}
			}
			return new MessageDePara(prefixo + string.Join("; ", de), prefixo + string.Join("; ", para), de.Count > 0);
		}

		private static IEnumerable<PropertyInfo> Campos(Type tipo)
		{
			return tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && p.Name != "Id" && EhSimples(p.PropertyType));
		}

		private static bool EhSimples(Type tipo)
		{
			return tipo.IsPrimitive || tipo.IsEnum || tipo == typeof(string) || tipo == typeof(decimal) || tipo == typeof(DateTime);
		}

		private static string Descreve(PropertyInfo p, object registro)
		{
			object valor = p.GetValue(registro, null);
			string texto = valor is IFormattable ? ((IFormattable)valor).ToString(null, CultureInfo.CurrentCulture) : Convert.ToString(valor);
			return string.Format("{0}: {1}", p.Name, texto);
		}
	}
}
