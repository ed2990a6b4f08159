/*
 * Keeps the company's additionals in adicionais.xml through a cache indexed by the file's path,
 * with one service instance shared by all callers. The nested assistant maps each adicional
 * element's attributes, and its base children, into an Adicional and writes them back the same
 * way. Busca returns every record unsorted, Grava passes the record to the cache's Save under its
 * current Id, and Exclui deletes by id and returns the cache's answer.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Adicionais da empresa em adicionais.xml: &lt;adicionais&gt; com um &lt;adicional id=".."&gt;
	/// por registro; as bases de cálculo ficam em elementos &lt;base&gt; filhos.
	/// </summary>
	public class AdicionalDataService : RadarBaseDataService
	{
		private class AdicionalCacheAssistant : CacheAssistant<Adicional>
		{
			protected override Adicional Le(XmlNode node)
			{
				Adicional adicional = new Adicional();
				adicional.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				adicional.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				// The defaults given here apply to each attribute: an empty description, tipo
				// NaoAplica, valor 0 and tipoValor Decimal.
				adicional.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				adicional.TipoAdicional = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoAdicional.NaoAplica);
				adicional.Valor = XmlDeserializer.GetSafeDecimalAttribute(node, "valor", 0m);
				adicional.TipoValor = XmlDeserializer.GetSafeEnumAttribute(node, "tipoValor", TipoValor.Decimal);
				// Each base child becomes one BaseCalculoEvento, added one at a time in document
				// order; operacao defaults to Adicao and tipo to Nenhum.
				foreach (XmlNode b in node.SelectNodes("base"))
				{
					adicional.AdicionaItensComposicaoValor(new[] { new BaseCalculoEvento
					{
						TipoBaseEvento = XmlDeserializer.GetSafeEnumAttribute(b, "tipo", TipoBaseEvento.Nenhum),
						TipoOperacao = XmlDeserializer.GetSafeEnumAttribute(b, "operacao", TipoOperacao.Adicao),
						IdEvento = XmlDeserializer.GetSafeUshortAttribute(b, "evento")
					} });
				}
				return adicional;
			}

			protected override void Grava(XmlNode node, Adicional adicional)
			{
				XmlSerializer.UpdateAttribute(node, "id", adicional.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", adicional.Codigo);
				// A null Descricao is written as an empty string.
				XmlSerializer.UpdateAttribute(node, "descricao", adicional.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "tipo", adicional.TipoAdicional);
				XmlSerializer.UpdateAttribute(node, "valor", adicional.Valor);
				XmlSerializer.UpdateAttribute(node, "tipoValor", adicional.TipoValor);

				// All base children are removed and rebuilt from GetItensComposicaoValor, so a
				// removed item leaves no element behind and the order follows the current list.
				XmlSerializer.RemoveChildElements(node, "base");
				foreach (BaseCalculoEvento item in adicional.GetItensComposicaoValor())
				{
					XmlNode b = XmlSerializer.CreateChildElement(node, "base");
					XmlSerializer.UpdateAttribute(b, "tipo", item.TipoBaseEvento);
					XmlSerializer.UpdateAttribute(b, "operacao", item.TipoOperacao);
					// An IdEvento of 0 leaves the evento attribute out.
					if (item.IdEvento != 0)
						XmlSerializer.UpdateAttribute(b, "evento", item.IdEvento);
				}
			}

			/// <summary>
			/// Id 0 marks the additional as new.
			/// </summary>
			protected override bool EhInclusao(Adicional adicional)
			{
				return adicional.Id == 0;
			}

			protected override void SetId(Adicional adicional, long id)
			{
				// The long id is turned into a ushort through IdUshort, which is given the label
				// adicionais.
				adicional.Id = IdUshort(id, "adicionais");
			}
		}

		private static AdicionalDataService instance;

		public static AdicionalDataService Instance
		{
			get { return instance ?? (instance = new AdicionalDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private AdicionalDataService()
		{
			// Root element adicionais, one adicional element per record, matched by its id
			// attribute.
			cache = new XmlObjectCacheAllControl(new AdicionalCacheAssistant(), "adicionais", "adicional", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "adicionais.xml");
		}

		public Adicional[] Busca(AbreEmpresaResult empresa)
		{
			return (Adicional[])cache[LocalArquivo(empresa)].GetAll(typeof(Adicional));
		}

		/// <summary>
		/// Um adicional novo (Id 0) recebe o próximo id livre.
		/// </summary>
		public void Grava(AbreEmpresaResult empresa, ref Adicional adicional)
		{
			cache[LocalArquivo(empresa)].Save(adicional.Id, adicional);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
