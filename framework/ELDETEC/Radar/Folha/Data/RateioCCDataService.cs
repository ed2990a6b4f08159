/*
 * Stores each employee's cost-centre apportionments in a per-file object cache. The nested
 * assistant reads a <rateioCC> node into a RateioCC with its period and item lines. It writes the
 * object back with the period as text and the items rebuilt from scratch. Id 0 marks a new
 * apportionment, and Busca, Grava and Exclui all work on the company's rateiosCC.xml.
 */
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// Os rateios por centro de custo da empresa em rateiosCC.xml: &lt;rateiosCC&gt; com um
	/// &lt;rateioCC id idFuncionario competenciaInicial competenciaFinal&gt; ("MM/yyyy", "" sem fim)
	/// por rateio, e dentro dele um &lt;item evento centroCusto percentual/&gt; por linha.
	/// </summary>
	public class RateioCCDataService : RadarBaseDataService
	{
		private class RateioCCCacheAssistant : CacheAssistant<RateioCC>
		{
			protected override RateioCC Le(XmlNode node)
			{
				RateioCC rateio = new RateioCC();
				rateio.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				rateio.IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario");
				// An absent period attribute is parsed from empty text, the same text Texto writes
				// for an unset competência.
				rateio.CompetenciaInicial = Competencia.Parse(XmlDeserializer.GetSafeAttribute(node, "competenciaInicial", ""));
				rateio.CompetenciaFinal = Competencia.Parse(XmlDeserializer.GetSafeAttribute(node, "competenciaFinal", ""));
				foreach (XmlNode item in node.SelectNodes("item"))
				{
					// Items are read in document order; percentages are kept as stored, and
					// nothing here checks their total.
					rateio.Items.Add(new ItemRateioCC
					{
						IdEvento = XmlDeserializer.GetSafeUshortAttribute(item, "evento"),
						IdCentroCusto = XmlDeserializer.GetSafeUshortAttribute(item, "centroCusto"),
						Percentual = XmlDeserializer.GetSafeDecimalAttribute(item, "percentual", 0)
					});
				}
				return rateio;
			}

			protected override void Grava(XmlNode node, RateioCC rateio)
			{
				XmlSerializer.UpdateAttribute(node, "id", rateio.Id);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", rateio.IdFuncionario);
				// Texto turns an unset start or end into empty text instead of writing the
				// Competencia's own form.
				XmlSerializer.UpdateAttribute(node, "competenciaInicial", Texto(rateio.CompetenciaInicial));
				XmlSerializer.UpdateAttribute(node, "competenciaFinal", Texto(rateio.CompetenciaFinal));
				// Old items are removed before the current ones are written, so a deleted line
				// does not survive a save.
				XmlSerializer.RemoveChildElements(node, "item");
				foreach (ItemRateioCC item in rateio.Items)
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "item");
					XmlSerializer.UpdateAttribute(filho, "evento", item.IdEvento);
					XmlSerializer.UpdateAttribute(filho, "centroCusto", item.IdCentroCusto);
					XmlSerializer.UpdateAttribute(filho, "percentual", item.Percentual);
				}
			}

			private static string Texto(Competencia competencia)
			{
				// Both null and MinValue count as unset and give empty text; any other competência
				// is written with its ToString.
				return competencia == null || competencia == Competencia.MinValue ? "" : competencia.ToString();
			}

			protected override bool EhInclusao(RateioCC rateio)
			{
				return rateio.Id == 0;
			}

			protected override void SetId(RateioCC rateio, long id)
			{
				// The cache's long id is narrowed to uint.
				rateio.Id = (uint)id;
			}
		}

		private static RateioCCDataService instance;

		public static RateioCCDataService Instance
		{
			get { return instance ?? (instance = new RateioCCDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private RateioCCDataService()
		{
			cache = new XmlObjectCacheAllControl(new RateioCCCacheAssistant(), "rateiosCC", "rateioCC", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "rateiosCC.xml");
		}

		public RateioCC[] Busca(AbreEmpresaResult empresa)
		{
			return (RateioCC[])cache[LocalArquivo(empresa)].GetAll(typeof(RateioCC));
		}

		/// <summary>Um rateio novo (Id 0) recebe o próximo id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, RateioCC rateio)
		{
			cache[LocalArquivo(empresa)].Save(rateio.Id, rateio);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			// Returns the cache's Delete result.
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
