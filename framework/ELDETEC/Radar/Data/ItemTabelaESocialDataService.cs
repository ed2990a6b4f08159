using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Itens das tabelas do eSocial, um arquivo por tabela (tabelaeSocial_EsRiscoOcupacional.xml):
	/// &lt;itens&gt; com um &lt;item id=".." codigo=".." descricao=".."/&gt; por item.
	/// </summary>
	public class ItemTabelaESocialDataService : RadarBaseDataService
	{
		private class ItemCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				return new ItemTabelaESocial
				{
					Id = XmlDeserializer.GetSafeIntAttribute(node, "id"),
					Codigo = XmlDeserializer.GetSafeAttribute(node, "codigo", ""),
					Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "")
				};
			}

			public string ToXml(string xml, object objectData, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				ItemTabelaESocial item = (ItemTabelaESocial)objectData;
				XmlSerializer.UpdateAttribute(node, "id", item.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", item.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", item.Descricao);
				return node.OuterXml;
			}

			public bool EhInclusao(object id, object objectData)
			{
				return ((ItemTabelaESocial)objectData).Id == 0;
			}

			public void SetId(long newId, ref object objectData)
			{
				((ItemTabelaESocial)objectData).Id = (int)newId;
			}
		}

		private static ItemTabelaESocialDataService instance;

		public static ItemTabelaESocialDataService Instance
		{
			get { return instance ?? (instance = new ItemTabelaESocialDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ItemTabelaESocialDataService()
		{
			cache = new XmlObjectCacheAllControl(new ItemCacheAssistant(), "itens", "item", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa, TipoTabelaESocial tabela)
		{
			return ArquivoEmpresa(empresa, "tabelaeSocial_" + tabela + ".xml");
		}

		public ItemTabelaESocial[] Busca(AbreEmpresaResult empresa, TipoTabelaESocial tabela)
		{
			ItemTabelaESocial[] itens = (ItemTabelaESocial[])cache[LocalArquivo(empresa, tabela)].GetAll(typeof(ItemTabelaESocial));
			foreach (ItemTabelaESocial item in itens)
				item.Tabela = tabela;
			return itens;
		}
	}
}
