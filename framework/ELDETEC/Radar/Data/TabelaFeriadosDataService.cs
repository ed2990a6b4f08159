/*
 * Keeps each company's holiday tables in one XML file, with one element per table holding its
 * holidays as children. The assistant maps a table to its element and back, rewriting the holiday
 * children from the list on every save. The service offers only Busca, which returns all tables in
 * the company's file.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Tabelas de feriados da empresa em tabelasFeriados.xml: &lt;tabelasFeriados&gt; com uma
	/// &lt;tabelaFeriados id=".." nome=".."&gt; por tabela, com um &lt;feriado data descricao anual/&gt; por feriado.
	/// </summary>
	public class TabelaFeriadosDataService : RadarBaseDataService
	{
		private class TabelaFeriadosCacheAssistant : CacheAssistant<TabelaFeriados>
		{
			protected override TabelaFeriados Le(XmlNode node)
			{
				TabelaFeriados tabela = new TabelaFeriados
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					Nome = XmlDeserializer.GetSafeAttribute(node, "nome", "")
				};
				// Holidays are added in document order; a missing description reads as an empty
				// string.
				foreach (XmlNode f in node.SelectNodes("feriado"))
					tabela.Feriados.Add(new Feriado
					{
						Data = XmlDeserializer.GetSafeDateTimeAttribute(f, "data"),
						Descricao = XmlDeserializer.GetSafeAttribute(f, "descricao", ""),
						Anual = XmlDeserializer.GetSafeBoolAttribute(f, "anual")
					});
				return tabela;
			}

			protected override void Grava(XmlNode node, TabelaFeriados tabela)
			{
				XmlSerializer.UpdateAttribute(node, "id", tabela.Id);
				XmlSerializer.UpdateAttribute(node, "nome", tabela.Nome ?? "");
				// Removing the old holiday elements first makes the saved list replace what the
				// element held rather than extend it.
				XmlSerializer.RemoveChildElements(node, "feriado");
				foreach (Feriado feriado in tabela.Feriados)
				{
					XmlNode f = XmlSerializer.CreateChildElement(node, "feriado");
					XmlSerializer.UpdateAttribute(f, "data", feriado.Data);
					// A null description is saved as an empty attribute.
					XmlSerializer.UpdateAttribute(f, "descricao", feriado.Descricao ?? "");
					XmlSerializer.UpdateAttribute(f, "anual", feriado.Anual);
				}
			}

			protected override bool EhInclusao(TabelaFeriados tabela)
			{
				// Id 0 marks a table not yet in the file.
				return tabela.Id == 0;
			}

			protected override void SetId(TabelaFeriados tabela, long id)
			{
				// Stores the id handed over by the base class in the ushort Id.
				tabela.Id = (ushort)id;
			}
		}

		private static TabelaFeriadosDataService instance;

		public static TabelaFeriadosDataService Instance
		{
			get { return instance ?? (instance = new TabelaFeriadosDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private TabelaFeriadosDataService()
		{
			cache = new XmlObjectCacheAllControl(new TabelaFeriadosCacheAssistant(), "tabelasFeriados", "tabelaFeriados", "id");
		}

		public TabelaFeriados[] Busca(AbreEmpresaResult empresa)
		{
			// Returned unsorted, in the cache's order.
			return (TabelaFeriados[])cache[ArquivoEmpresa(empresa, "tabelasFeriados.xml")].GetAll(typeof(TabelaFeriados));
		}
	}
}
