/*
 * Stores the company's benefits by handing each element to .NET's XmlSerializer for the concrete
 * class of the benefit's kind. Reading takes the class from the tipo attribute through
 * Beneficio.Novo and deserializes the element's outer XML. Writing serializes the record into a
 * scratch document and copies its attributes, minus namespace declarations, and its children into
 * the cached element. Serializers are built once per class and kept in a shared dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;
using WK.Xml;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The company's benefits in beneficios.xml: one &lt;beneficio id=".." codigo=".." descricao=".."
	/// tipo=".." idTerceiro=".."&gt; each, with its plans (and their values) in child &lt;plano&gt;
	/// elements, written by .NET's XmlSerializer for the class of the benefit's kind.
	/// </summary>
	public class BeneficioDataService : RadarBaseDataService
	{
		private class BeneficioCacheAssistant : CacheAssistant<Beneficio>
		{
			/// <summary>
			/// Keyed by concrete class; building a serializer with a root override is costly, so
			/// each class gets one that is kept for later calls.
			/// </summary>
			private static readonly Dictionary<Type, System.Xml.Serialization.XmlSerializer> serializadores = new Dictionary<Type, System.Xml.Serialization.XmlSerializer>();

			private static System.Xml.Serialization.XmlSerializer Serializador(Type tipo)
			{
				// The dictionary is static and shared by every caller, so lookups and inserts
				// happen under its lock.
				lock (serializadores)
				{
					System.Xml.Serialization.XmlSerializer serializador;
					// The root is named beneficio so the serializer matches the element's own name
					// when reading it and produces that name when writing.
					if (!serializadores.TryGetValue(tipo, out serializador))
						serializadores[tipo] = serializador = new System.Xml.Serialization.XmlSerializer(tipo, new System.Xml.Serialization.XmlRootAttribute("beneficio"));
					return serializador;
				}
			}

			protected override Beneficio Le(XmlNode node)
			{
				// A missing tipo is read as Padrao.
				TipoBeneficio tipo = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoBeneficio.Padrao);
				using (StringReader leitor = new StringReader(node.OuterXml))
					return (Beneficio)Serializador(Beneficio.Novo(tipo).GetType()).Deserialize(leitor);
			}

			protected override void Grava(XmlNode node, Beneficio registro)
			{
				// A benefit read from an import file (a plain Beneficio) is written as its kind's.
				Type tipo = Beneficio.Novo(registro.Tipo).GetType();
				XmlDocument gravado = new XmlDocument();
				using (StringWriter escritor = new StringWriter())
				{
					// A record of another class is first turned into a new object of the kind's
					// class by Converte.
					Serializador(tipo).Serialize(escritor, tipo == registro.GetType() ? registro : Converte(registro));
					gravado.LoadXml(escritor.ToString());
				}
				// Clears the element's old attributes and children before the serialized ones are
				// copied in.
				node.RemoveAll();
				// The serializer's xmlns declarations are skipped so they don't land on the
				// element in the company file.
				foreach (XmlAttribute atributo in gravado.DocumentElement.Attributes)
					if (atributo.Prefix != "xmlns" && atributo.Name != "xmlns")
						((XmlElement)node).SetAttribute(atributo.Name, atributo.Value);
				// Children come from the scratch document, so they must be imported into the
				// element's document before they can be appended.
				foreach (XmlNode filho in gravado.DocumentElement.ChildNodes)
					node.AppendChild(node.OwnerDocument.ImportNode(filho, true));
			}

			/// <summary>
			/// Only id, code, description and third party are copied; everything else is what
			/// Beneficio.Novo gives a new object of that kind.
			/// </summary>
			private static Beneficio Converte(Beneficio registro)
			{
				Beneficio novo = Beneficio.Novo(registro.Tipo);
				novo.Id = registro.Id;
				novo.Codigo = registro.Codigo;
				novo.Descricao = registro.Descricao;
				novo.IdTerceiro = registro.IdTerceiro;
				return novo;
			}

			protected override bool EhInclusao(Beneficio registro)
			{
				return registro.Id == 0;
			}

			protected override void SetId(Beneficio registro, long id)
			{
				registro.Id = IdUshort(id, "benefícios");
			}
		}

		private static BeneficioDataService instance;

		public static BeneficioDataService Instance
		{
			get { return instance ?? (instance = new BeneficioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private BeneficioDataService()
		{
			cache = new XmlObjectCacheAllControl(new BeneficioCacheAssistant(), "beneficios", "beneficio", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "beneficios.xml");
		}

		public Beneficio[] Busca(AbreEmpresaResult empresa)
		{
			return ((Beneficio[])cache[LocalArquivo(empresa)].GetAll(typeof(Beneficio))).OrderBy(b => b.Codigo).ToArray();
		}

		public Beneficio Le(AbreEmpresaResult empresa, ushort id)
		{
			return (Beneficio)cache[LocalArquivo(empresa)].Get(id);
		}

		/// <summary>A new benefit (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, Beneficio beneficio)
		{
			cache[LocalArquivo(empresa)].Save(beneficio.Id, beneficio);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
