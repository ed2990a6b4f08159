/*
 * Reads the items of one eSocial table per call. Each table is kept in its own company file, whose
 * name comes from the TipoTabelaESocial value. The assistant maps <item> elements to
 * ItemTabelaESocial and back. The service exposes only Busca, which also records on each item
 * which table it came from.
 */
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Itens das tabelas do eSocial, um arquivo por tabela (tabelaeSocial_EsRiscoOcupacional.xml):
	/// &lt;itens&gt; com um &lt;item id=".." codigo=".." descricao=".." inativo="true"?/&gt; por item.
	/// </summary>
	public class ItemTabelaESocialDataService : RadarBaseDataService
	{
		private class ItemCacheAssistant : CacheAssistant<ItemTabelaESocial>
		{
			protected override ItemTabelaESocial Le(XmlNode node)
			{
				return new ItemTabelaESocial
				{
					Id = XmlDeserializer.GetSafeIntAttribute(node, "id"),
					Codigo = XmlDeserializer.GetSafeAttribute(node, "codigo", ""),
					Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", ""),
					Inativo = XmlDeserializer.GetSafeBoolAttribute(node, "inativo")
				};
			}

			protected override void Grava(XmlNode node, ItemTabelaESocial item)
			{
				XmlSerializer.UpdateAttribute(node, "id", item.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", item.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", item.Descricao);
				// inativo is written only when true, so active items carry no such attribute.
				if (item.Inativo)
					XmlSerializer.UpdateAttribute(node, "inativo", true);
			}

			protected override bool EhInclusao(ItemTabelaESocial item)
			{
				return item.Id == 0;
			}

			protected override void SetId(ItemTabelaESocial item, long id)
			{
				item.Id = (int)id;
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
			// The enum is concatenated by name into the file name, so renaming an enum member
			// changes which file is read.
			return ArquivoEmpresa(empresa, "tabelaeSocial_" + tabela + ".xml");
		}

		public ItemTabelaESocial[] Busca(AbreEmpresaResult empresa, TipoTabelaESocial tabela)
		{
			ItemTabelaESocial[] itens = (ItemTabelaESocial[])cache[LocalArquivo(empresa, tabela)].GetAll(typeof(ItemTabelaESocial));
			// The table is not stored in the XML; it is known only from which file was read, so
			// each returned item is stamped here.
			foreach (ItemTabelaESocial item in itens)
				item.Tabela = tabela;
			return itens;
		}
	}
}
