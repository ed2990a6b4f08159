using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace WK.Xml
{
	/// <summary>Reads the eSocial's XML files into their objects (the ...Base classes).</summary>
	public static class XMLHelper
	{
		private static readonly Dictionary<string, System.Xml.Serialization.XmlSerializer> serializadores = new Dictionary<string, System.Xml.Serialization.XmlSerializer>();

		/// <summary>
		/// The object of the element: the classes carry no namespace, so the element's own is taken for
		/// all of them. An element that wraps the object's one (&lt;retornoEvento&gt;&lt;eSocial&gt;..) gives the one it wraps.
		/// </summary>
		public static T GetObjectFromXmlBase64<T>(XmlElement elemento)
		{
			return (T)GetObjectFromXmlBase64(typeof(T), elemento);
		}

		public static object GetObjectFromXmlBase64(Type tipo, string xml)
		{
			XmlDocument documento = new XmlDocument();
			documento.LoadXml(xml);
			return GetObjectFromXmlBase64(tipo, documento.DocumentElement);
		}

		private static object GetObjectFromXmlBase64(Type tipo, XmlElement elemento)
		{
			XmlRootAttribute raiz = tipo.GetCustomAttribute<XmlRootAttribute>();
			string nome = raiz != null && !string.IsNullOrEmpty(raiz.ElementName) ? raiz.ElementName : tipo.Name;
			if (elemento.LocalName != nome)
			{
				XmlElement interno = elemento.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == nome);
				if (interno == null)
					throw new WKException(string.Format("Elemento \"{0}\" não encontrado em \"{1}\".", nome, elemento.LocalName));
				elemento = interno;
			}
			System.Xml.Serialization.XmlSerializer serializador;
			string chave = tipo.FullName + "|" + elemento.NamespaceURI;
			lock (serializadores)
			{
				if (!serializadores.TryGetValue(chave, out serializador))
					serializadores[chave] = serializador = new System.Xml.Serialization.XmlSerializer(tipo, elemento.NamespaceURI);
			}
			using (XmlNodeReader leitor = new XmlNodeReader(elemento))
			{
				return serializador.Deserialize(leitor);
			}
		}
	}
}
