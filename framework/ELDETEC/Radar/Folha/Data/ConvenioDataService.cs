/*
 * Maps each company's agreements between the convenio elements of its convenios.xml and Convenio
 * objects, giving read-only access through one service created on first use. The nested assistant
 * turns a node into a Convenio and back, attribute by attribute, and tells the cache whether an
 * object is new. Busca resolves the company's file path and asks the cache, indexed by that path,
 * for every record.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>Os convênios da empresa em convenios.xml: &lt;convenios&gt; com um &lt;convenio id codigo nome cnpj evento/&gt; por convênio.</summary>
	public class ConvenioDataService : RadarBaseDataService
	{
		private class ConvenioCacheAssistant : CacheAssistant<Convenio>
		{
			protected override Convenio Le(XmlNode node)
			{
				return new Convenio
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo"),
					Nome = XmlDeserializer.GetSafeAttribute(node, "nome", ""),
					Cnpj = XmlDeserializer.GetSafeAttribute(node, "cnpj", ""),
					IdEvento = XmlDeserializer.GetSafeUshortAttribute(node, "evento")
				};
			}

			protected override void Grava(XmlNode node, Convenio convenio)
			{
				XmlSerializer.UpdateAttribute(node, "id", convenio.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", convenio.Codigo);
				XmlSerializer.UpdateAttribute(node, "nome", convenio.Nome);
				XmlSerializer.UpdateAttribute(node, "cnpj", convenio.Cnpj);
				XmlSerializer.UpdateAttribute(node, "evento", convenio.IdEvento);
			}

			/// <summary>
			/// A Convenio with Id 0 counts as not yet stored; SetId then receives the id as a long
			/// and narrows it to the uint Id.
			/// </summary>
			protected override bool EhInclusao(Convenio convenio)
			{
				return convenio.Id == 0;
			}

			protected override void SetId(Convenio convenio, long id)
			{
				convenio.Id = (uint)id;
			}
		}

		private static ConvenioDataService instance;

		public static ConvenioDataService Instance
		{
			get { return instance ?? (instance = new ConvenioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ConvenioDataService()
		{
			// The cache is given the root element, the element per record and the key attribute,
			// matching the layout of convenios.xml.
			cache = new XmlObjectCacheAllControl(new ConvenioCacheAssistant(), "convenios", "convenio", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "convenios.xml");
		}

		public Convenio[] Busca(AbreEmpresaResult empresa)
		{
			return (Convenio[])cache[LocalArquivo(empresa)].GetAll(typeof(Convenio));
		}
	}
}
