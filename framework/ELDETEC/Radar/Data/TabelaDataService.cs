/*
 * Keeps each company's value tables in one XML file, each table holding its items as child
 * elements. Reading rebuilds the items from the periodo children first and then from the faixa
 * children. Writing replaces both kinds of children with the table's current items, choosing the
 * element by each item's runtime type. A new table is recognised by Id 0, and SetId stores the id
 * it receives through IdUshort.
 */
using System;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Tabelas da empresa em tabelas.xml: &lt;tabelas&gt; com uma &lt;tabela id=".."&gt; por registro;
	/// os itens ficam em elementos filhos &lt;periodo&gt; (tabela por períodos) ou &lt;faixa&gt; (por valores).
	/// </summary>
	public class TabelaDataService : RadarBaseDataService
	{
		private class TabelaCacheAssistant : CacheAssistant<Tabela>
		{
			protected override Tabela Le(XmlNode node)
			{
				Tabela tabela = new Tabela();
				// Missing nome reads as an empty string, and a missing tipo reads as
				// TipoTabela.Nenhum.
				tabela.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				tabela.Nome = XmlDeserializer.GetSafeAttribute(node, "nome", "");
				tabela.Validade = XmlDeserializer.GetSafeDateTimeAttribute(node, "validade");
				tabela.TipoTabela = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoTabela.Nenhum);
				// Every periodo item is added before any faixa item, whatever their order in the
				// element.
				foreach (XmlNode p in node.SelectNodes("periodo"))
				{
					tabela.AdicionaItemTabela(new TabelaItemPeriodo
					{
						DataInicial = XmlDeserializer.GetSafeDateTimeAttribute(p, "inicio"),
						DataFinal = XmlDeserializer.GetSafeDateTimeAttribute(p, "fim"),
						Valor = XmlDeserializer.GetSafeDecimalAttribute(p, "valor", 0),
						TipoValor = (TipoValor)XmlDeserializer.GetSafeEnumAttribute(p, "tipoValor", typeof(TipoValor))
					});
				}
				foreach (XmlNode f in node.SelectNodes("faixa"))
				{
					tabela.AdicionaItemTabela(new TabelaItemValores
					{
						ValorInicial = XmlDeserializer.GetSafeDecimalAttribute(f, "inicial", 0),
						ValorFinal = XmlDeserializer.GetSafeDecimalAttribute(f, "final", 0),
						Valor = XmlDeserializer.GetSafeDecimalAttribute(f, "valor", 0),
						TipoValor = (TipoValor)XmlDeserializer.GetSafeEnumAttribute(f, "tipoValor", typeof(TipoValor))
					});
				}
				return tabela;
			}

			protected override void Grava(XmlNode node, Tabela tabela)
			{
				XmlSerializer.UpdateAttribute(node, "id", tabela.Id);
				XmlSerializer.UpdateAttribute(node, "nome", tabela.Nome ?? "");
				// Sem validade, o atributo não é gravado.
				if (tabela.Validade == DateTime.MinValue)
					XmlSerializer.RemoveAttribute(node, "validade");
				else
					XmlSerializer.UpdateAttribute(node, "validade", tabela.Validade);
				// The type is always written, even when it is Nenhum.
				XmlSerializer.UpdateAttribute(node, "tipo", tabela.TipoTabela);

				// Old items are removed first so each save writes the list afresh instead of
				// adding to it. Children with other names are not touched.
				XmlSerializer.RemoveChildElements(node, "periodo");
				XmlSerializer.RemoveChildElements(node, "faixa");
				// Items are written in the order BuscaItensTabela returns them.
				foreach (object item in tabela.BuscaItensTabela())
				{
					TabelaItemPeriodo periodo = item as TabelaItemPeriodo;
					if (periodo != null)
					{
						XmlNode p = XmlSerializer.CreateChildElement(node, "periodo");
						XmlSerializer.UpdateAttribute(p, "inicio", periodo.DataInicial);
						XmlSerializer.UpdateAttribute(p, "fim", periodo.DataFinal);
						XmlSerializer.UpdateAttribute(p, "valor", periodo.Valor);
						XmlSerializer.UpdateAttribute(p, "tipoValor", periodo.TipoValor);
						continue;
					}
					// Anything that is not a period is cast to a value range. Every item must
					// therefore be one of these two classes, or the cast throws.
					TabelaItemValores faixa = (TabelaItemValores)item;
					XmlNode f = XmlSerializer.CreateChildElement(node, "faixa");
					XmlSerializer.UpdateAttribute(f, "inicial", faixa.ValorInicial);
					XmlSerializer.UpdateAttribute(f, "final", faixa.ValorFinal);
					XmlSerializer.UpdateAttribute(f, "valor", faixa.Valor);
					XmlSerializer.UpdateAttribute(f, "tipoValor", faixa.TipoValor);
				}
			}

			protected override bool EhInclusao(Tabela tabela)
			{
				// Id 0 marks a table not yet in the file.
				return tabela.Id == 0;
			}

			protected override void SetId(Tabela tabela, long id)
			{
				tabela.Id = IdUshort(id, "tabelas");
			}
		}

		private static TabelaDataService instance;

		public static TabelaDataService Instance
		{
			get { return instance ?? (instance = new TabelaDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private TabelaDataService()
		{
			cache = new XmlObjectCacheAllControl(new TabelaCacheAssistant(), "tabelas", "tabela", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "tabelas.xml");
		}

		public Tabela[] Busca(AbreEmpresaResult empresa)
		{
			// Returned in the cache's order, unsorted.
			return (Tabela[])cache[LocalArquivo(empresa)].GetAll(typeof(Tabela));
		}

		/// <summary>
		/// Uma tabela nova (Id 0) recebe o próximo id livre.
		/// </summary>
		public void Grava(AbreEmpresaResult empresa, ref Tabela tabela)
		{
			// The key is the table's current Id, which is 0 for a new table.
			cache[LocalArquivo(empresa)].Save(tabela.Id, tabela);
		}
	}
}
