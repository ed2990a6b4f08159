using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Settings objects kept as the attributes of an element: each simple property the type itself
	/// declares (bool, numbers, text, enums, months, dates) as an attribute of its name with a
	/// lower-case first letter; a missing attribute leaves the property as it is.
	/// </summary>
	internal static class CamposXml
	{
		/// <summary>The settings kept as attributes: the simple properties the type itself declares (bool, numbers, text, enums, months, dates).</summary>
		internal static IEnumerable<PropertyInfo> Campos(Type tipo)
		{
			return tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
				.Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.Name != "Id"
					&& (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string) || p.PropertyType == typeof(decimal)
						|| p.PropertyType == typeof(DateTime) || p.PropertyType == typeof(MesAno)));
		}

		/// <summary>The attribute of a property: its name with a lower-case first letter (TipoCaracteristica: caracteristica, as stored before).</summary>
		internal static string Atributo(PropertyInfo propriedade)
		{
			if (propriedade.DeclaringType == typeof(FilialFolha) && propriedade.Name == "TipoCaracteristica")
				return "caracteristica";
			return char.ToLowerInvariant(propriedade.Name[0]) + propriedade.Name.Substring(1);
		}

		internal static void LeCampos(object objeto, XElement elemento)
		{
			foreach (PropertyInfo propriedade in Campos(objeto.GetType()))
			{
				string texto = (string)elemento.Attribute(Atributo(propriedade));
				if (string.IsNullOrEmpty(texto))
					continue;
				Type tipo = propriedade.PropertyType;
				object valor;
				if (tipo.IsEnum)
					valor = Enum.Parse(tipo, texto);
				else if (tipo == typeof(MesAno))
					valor = MesAno.Parse(texto);
				else if (tipo == typeof(DateTime))
					valor = DateTime.Parse(texto, CultureInfo.InvariantCulture);
				else
					valor = Convert.ChangeType(texto, tipo, CultureInfo.InvariantCulture);
				propriedade.SetValue(objeto, valor, null);
			}
		}

		internal static void GravaCampos(object objeto, XElement elemento)
		{
			foreach (PropertyInfo propriedade in Campos(objeto.GetType()))
			{
				object valor = propriedade.GetValue(objeto, null);
				string texto;
				if (valor is MesAno)
					texto = (MesAno)valor == MesAno.MinValue ? null : valor.ToString();
				else if (valor is bool)
					texto = System.Xml.XmlConvert.ToString((bool)valor);
				else if (valor is DateTime)
					texto = (DateTime)valor == DateTime.MinValue ? null : ((DateTime)valor).ToString("s", CultureInfo.InvariantCulture);
				else
					texto = valor == null ? null : Convert.ToString(valor, CultureInfo.InvariantCulture);
				elemento.SetAttributeValue(Atributo(propriedade), texto);
			}
		}
	}
}
