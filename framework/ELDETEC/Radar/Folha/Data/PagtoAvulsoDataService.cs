/*
 * Keeps a company's casual-worker payments in a per-file object cache. The nested assistant maps
 * each <pagamentoAvulso> node to a PagtoAvulso, with header totals in attributes and one <valor>
 * child per worker. It writes the object back the same way, replacing all worker children on each
 * save. The singleton service resolves the company file and hands searches, saves and deletes to
 * the cache, with Id 0 marking a payment not yet stored.
 */
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// Os pagamentos a trabalhadores avulsos da empresa em pagamentosAvulsos.xml:
	/// &lt;pagamentosAvulsos&gt; com um &lt;pagamentoAvulso id codigo filial centroCusto documento
	/// numero emissao pagamento individualizado remuneracao remuneracao13 descontoINSS baseFGTS&gt;
	/// por pagamento, e dentro dele um &lt;valor terceiro emissao remuneracao remuneracao13
	/// descontoINSS baseFGTS/&gt; por trabalhador.
	/// </summary>
	public class PagtoAvulsoDataService : RadarBaseDataService
	{
		private class PagtoAvulsoCacheAssistant : CacheAssistant<PagtoAvulso>
		{
			protected override PagtoAvulso Le(XmlNode node)
			{
				PagtoAvulso pagto = new PagtoAvulso();
				pagto.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				pagto.Codigo = XmlDeserializer.GetSafeUintAttribute(node, "codigo");
				pagto.IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "filial");
				pagto.IdCentroCusto = XmlDeserializer.GetSafeUshortAttribute(node, "centroCusto");
				pagto.IdDocumento = XmlDeserializer.GetSafeUshortAttribute(node, "documento");
				// A missing numero reads as empty text. This matches Grava, which writes a null
				// Numero as empty, so a null Numero comes back as "" after a round trip.
				pagto.Numero = XmlDeserializer.GetSafeAttribute(node, "numero", "");
				pagto.DataEmissao = XmlDeserializer.GetSafeDateTimeAttribute(node, "emissao");
				pagto.DataPagamento = XmlDeserializer.GetSafeDateTimeAttribute(node, "pagamento");
				pagto.Individualizado = XmlDeserializer.GetSafeBoolAttribute(node, "individualizado");
				// Amounts missing from the node read as 0, here and in each worker line below.
				pagto.Remuneracao = XmlDeserializer.GetSafeDecimalAttribute(node, "remuneracao", 0);
				pagto.Remuneracao13 = XmlDeserializer.GetSafeDecimalAttribute(node, "remuneracao13", 0);
				pagto.DescontoINSS = XmlDeserializer.GetSafeDecimalAttribute(node, "descontoINSS", 0);
				pagto.BaseFGTS = XmlDeserializer.GetSafeDecimalAttribute(node, "baseFGTS", 0);
				// Worker lines are collected first and handed to SetValores in a single call,
				// rather than being added one by one to the payment.
				System.Collections.Generic.List<ValorAvulso> valores = new System.Collections.Generic.List<ValorAvulso>();
				foreach (XmlNode v in node.SelectNodes("valor"))
				{
					valores.Add(new ValorAvulso
					{
						IdTerceiro = XmlDeserializer.GetSafeUintAttribute(v, "terceiro"),
						DataEmissao = XmlDeserializer.GetSafeDateTimeAttribute(v, "emissao"),
						Remuneracao = XmlDeserializer.GetSafeDecimalAttribute(v, "remuneracao", 0),
						Remuneracao13 = XmlDeserializer.GetSafeDecimalAttribute(v, "remuneracao13", 0),
						DescontoINSS = XmlDeserializer.GetSafeDecimalAttribute(v, "descontoINSS", 0),
						BaseFGTS = XmlDeserializer.GetSafeDecimalAttribute(v, "baseFGTS", 0)
					});
				}
				pagto.SetValores(valores);
				return pagto;
			}

			protected override void Grava(XmlNode node, PagtoAvulso pagto)
			{
				XmlSerializer.UpdateAttribute(node, "id", pagto.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", pagto.Codigo);
				XmlSerializer.UpdateAttribute(node, "filial", pagto.IdFilial);
				XmlSerializer.UpdateAttribute(node, "centroCusto", pagto.IdCentroCusto);
				XmlSerializer.UpdateAttribute(node, "documento", pagto.IdDocumento);
				XmlSerializer.UpdateAttribute(node, "numero", pagto.Numero ?? "");
				XmlSerializer.UpdateAttribute(node, "emissao", pagto.DataEmissao);
				XmlSerializer.UpdateAttribute(node, "pagamento", pagto.DataPagamento);
				XmlSerializer.UpdateAttribute(node, "individualizado", pagto.Individualizado);
				// The header totals are stored as the object holds them; nothing here derives them
				// from the <valor> lines or checks them against those lines.
				XmlSerializer.UpdateAttribute(node, "remuneracao", pagto.Remuneracao);
				XmlSerializer.UpdateAttribute(node, "remuneracao13", pagto.Remuneracao13);
				XmlSerializer.UpdateAttribute(node, "descontoINSS", pagto.DescontoINSS);
				XmlSerializer.UpdateAttribute(node, "baseFGTS", pagto.BaseFGTS);
				// Removing the old worker lines first keeps the file's lines equal to
				// GetValores(); without it, each save would append another copy of every line.
				XmlSerializer.RemoveChildElements(node, "valor");
				foreach (ValorAvulso valor in pagto.GetValores())
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "valor");
					XmlSerializer.UpdateAttribute(filho, "terceiro", valor.IdTerceiro);
					// Each worker line keeps its own issue date beside the payment's emissao.
					XmlSerializer.UpdateAttribute(filho, "emissao", valor.DataEmissao);
					XmlSerializer.UpdateAttribute(filho, "remuneracao", valor.Remuneracao);
					XmlSerializer.UpdateAttribute(filho, "remuneracao13", valor.Remuneracao13);
					XmlSerializer.UpdateAttribute(filho, "descontoINSS", valor.DescontoINSS);
					XmlSerializer.UpdateAttribute(filho, "baseFGTS", valor.BaseFGTS);
				}
			}

			protected override bool EhInclusao(PagtoAvulso pagto)
			{
				return pagto.Id == 0;
			}

			protected override void SetId(PagtoAvulso pagto, long id)
			{
				// The cache's long id is narrowed to uint for the payment.
				pagto.Id = (uint)id;
			}
		}

		private static PagtoAvulsoDataService instance;

		public static PagtoAvulsoDataService Instance
		{
			get { return instance ?? (instance = new PagtoAvulsoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private PagtoAvulsoDataService()
		{
			cache = new XmlObjectCacheAllControl(new PagtoAvulsoCacheAssistant(), "pagamentosAvulsos", "pagamentoAvulso", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "pagamentosAvulsos.xml");
		}

		public PagtoAvulso[] Busca(AbreEmpresaResult empresa)
		{
			// Returned in the order GetAll yields, without sorting.
			return (PagtoAvulso[])cache[LocalArquivo(empresa)].GetAll(typeof(PagtoAvulso));
		}

		/// <summary>Um pagamento novo (Id 0) recebe o próximo id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, PagtoAvulso pagto)
		{
			cache[LocalArquivo(empresa)].Save(pagto.Id, pagto);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			// Reports the cache's Delete result for the id.
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
