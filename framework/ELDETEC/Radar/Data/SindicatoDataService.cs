/*
 * Stores each company's unions in one XML file. Each record holds the full .NET XmlSerializer
 * output for its concrete class. When reading, the assistant picks that class from the tipo
 * attribute. When writing, it replaces the record element's contents with a freshly serialized
 * copy, so nested agreements and clauses round-trip without hand-written mapping. Busca, Le, Grava
 * and Exclui find the company's file through LocalArquivo and use the id as the key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using ELDETEC.Radar.Objetos;
using WK.Xml;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The unions of the company in sindicatos.xml: one &lt;sindicato id=".." codigo=".." tipo=".."&gt;
	/// each, written by .NET's XmlSerializer for the class of its kind (a union of employees with
	/// its agreements and their clauses in child elements).
	/// </summary>
	public class SindicatoDataService : RadarBaseDataService
	{
		private class SindicatoCacheAssistant : CacheAssistant<SindicatoBase>
		{
			/// <summary>
			/// Holds one serializer per concrete union class, shared by every instance. The lock in
			/// Serializador guards it.
			/// </summary>
			private static readonly Dictionary<Type, System.Xml.Serialization.XmlSerializer> serializadores = new Dictionary<Type, System.Xml.Serialization.XmlSerializer>();

			private static System.Xml.Serialization.XmlSerializer Serializador(Type tipo)
			{
				lock (serializadores)
				{
					System.Xml.Serialization.XmlSerializer serializador;
					// The root is renamed to sindicato so the serialized output matches the record
					// element. .NET does not cache serializers built with a root override, so
					// reusing them here avoids building a new one on each call.
					if (!serializadores.TryGetValue(tipo, out serializador))
						serializadores[tipo] = serializador = new System.Xml.Serialization.XmlSerializer(tipo, new System.Xml.Serialization.XmlRootAttribute("sindicato"));
					return serializador;
				}
			}

			protected override SindicatoBase Le(XmlNode node)
			{
				// A missing tipo reads as Patronal, and this decides the class used for
				// deserializing.
				TipoSindicato tipo = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoSindicato.Patronal);
				// The whole record element, attributes and children, is handed to the serializer.
				// SindicatoBase.Novo is used only to get the concrete type for the serializer
				// lookup.
				using (StringReader leitor = new StringReader(node.OuterXml))
					return (SindicatoBase)Serializador(SindicatoBase.Novo(tipo).GetType()).Deserialize(leitor);
			}

			protected override void Grava(XmlNode node, SindicatoBase registro)
			{
				XmlDocument gravado = new XmlDocument();
				using (StringWriter escritor = new StringWriter())
				{
					Serializador(registro.GetType()).Serialize(escritor, registro);
					// The output is loaded into a separate document so its root's attributes and
					// children can be copied into the cached node.
					gravado.LoadXml(escritor.ToString());
				}
				// Clears every attribute and child of the record. Anything the serializer does not
				// produce is dropped on each save.
				node.RemoveAll();
				// Copies the serializer's root attributes but skips the namespace declarations it
				// adds.
				foreach (XmlAttribute atributo in gravado.DocumentElement.Attributes)
					if (atributo.Prefix != "xmlns" && atributo.Name != "xmlns")
						((XmlElement)node).SetAttribute(atributo.Name, atributo.Value);
				((XmlElement)node).SetAttribute("tipo", registro.GetTipoSindicato().ToString());
				// The children belong to another document, so each is imported deeply before it is
				// appended.
				foreach (XmlNode filho in gravado.DocumentElement.ChildNodes)
					node.AppendChild(node.OwnerDocument.ImportNode(filho, true));
			}

			protected override bool EhInclusao(SindicatoBase registro)
			{
				return registro.Id == 0;
			}

			protected override void SetId(SindicatoBase registro, long id)
			{
				registro.Id = IdUshort(id, "sindicatos");
			}
		}

		private static SindicatoDataService instance;

		public static SindicatoDataService Instance
		{
			get { return instance ?? (instance = new SindicatoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private SindicatoDataService()
		{
			cache = new XmlObjectCacheAllControl(new SindicatoCacheAssistant(), "sindicatos", "sindicato", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "sindicatos.xml");
		}

		/// <summary>Every union of the company, by code.</summary>
		public SindicatoBase[] Busca(AbreEmpresaResult empresa)
		{
			// Sorted by Codigo here, so the result does not depend on the cache's order.
			return ((SindicatoBase[])cache[LocalArquivo(empresa)].GetAll(typeof(SindicatoBase))).OrderBy(s => s.Codigo).ToArray();
		}

		public SindicatoBase Le(AbreEmpresaResult empresa, ushort id)
		{
			// The cast expects the cache to return the union stored under this id.
			return (SindicatoBase)cache[LocalArquivo(empresa)].Get(id);
		}

		/// <summary>A new union (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, SindicatoBase sindicato)
		{
			cache[LocalArquivo(empresa)].Save(sindicato.Id, sindicato);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
