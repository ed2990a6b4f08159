/*
 * Loads and saves a company's payment methods. Each method is one XML element keyed by its id
 * attribute and goes through a cache that is built once per service instance. Busca picks the
 * company's formasPagamento.xml and returns all of its entries as an array.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Formas de pagamento da empresa em formasPagamento.xml: &lt;formasPagamento&gt; com uma
	/// &lt;formaPagamento id=".." codigo descricao&gt; por forma.
	/// </summary>
	public class FormaPagamentoDataService : RadarBaseDataService
	{
		/// <summary>
		/// Maps one formaPagamento element to a FormaPagamento and back. An Id of 0 marks a new
		/// method, and the long id given to SetId is narrowed through IdUshort.
		/// </summary>
		private class FormaPagamentoCacheAssistant : CacheAssistant<FormaPagamento>
		{
			protected override FormaPagamento Le(XmlNode node)
			{
				return new FormaPagamento
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					Codigo = XmlDeserializer.GetSafeAttribute(node, "codigo", ""),
					Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "")
				};
			}

			protected override void Grava(XmlNode node, FormaPagamento forma)
			{
				XmlSerializer.UpdateAttribute(node, "id", forma.Id);
				// A null code or description is written as an empty string, which is also the
				// value Le uses when the attribute is absent.
				XmlSerializer.UpdateAttribute(node, "codigo", forma.Codigo ?? "");
				XmlSerializer.UpdateAttribute(node, "descricao", forma.Descricao ?? "");
			}

			protected override bool EhInclusao(FormaPagamento forma)
			{
				return forma.Id == 0;
			}

			protected override void SetId(FormaPagamento forma, long id)
			{
				forma.Id = IdUshort(id, "formas de pagamento");
			}
		}

		private static FormaPagamentoDataService instance;

		public static FormaPagamentoDataService Instance
		{
			get { return instance ?? (instance = new FormaPagamentoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private FormaPagamentoDataService()
		{
			cache = new XmlObjectCacheAllControl(new FormaPagamentoCacheAssistant(), "formasPagamento", "formaPagamento", "id");
		}

		public FormaPagamento[] Busca(AbreEmpresaResult empresa)
		{
			return (FormaPagamento[])cache[ArquivoEmpresa(empresa, "formasPagamento.xml")].GetAll(typeof(FormaPagamento));
		}
	}
}
