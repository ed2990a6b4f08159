/*
 * Keeps each company's transport lines, with their fares, in an XML file handled by a singleton
 * whose cache is keyed by file path. The private assistant turns a linha element into a
 * LinhaTransporte and back, nesting the fares under a tarifas wrapper. Busca, Le, Grava and Exclui
 * each resolve the company's file and hand the work to the cache.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Linhas de transporte da empresa em linhasTransporte.xml: &lt;linha id codigo nome
	/// idTerceiro tipoTransporte meioTransporte fornecedorVB itemVB&gt; por linha, suas tarifas em
	/// &lt;tarifas&gt;&lt;tarifa valor inicio termino/&gt;.
	/// </summary>
	public class LinhaTransporteDataService : RadarBaseDataService
	{
		private class LinhaTransporteCacheAssistant : CacheAssistant<LinhaTransporte>
		{
			protected override LinhaTransporte Le(XmlNode node)
			{
				LinhaTransporte linha = new LinhaTransporte();
				linha.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				linha.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				linha.Nome = XmlDeserializer.GetSafeAttribute(node, "nome", "");
				linha.IdTerceiroTransporte = XmlDeserializer.GetSafeUintAttribute(node, "idTerceiro");
				// These calls pass Municipal, Onibus and Nenhum as the fallback values for the
				// three enumerations.
				linha.TipoTransporte = XmlDeserializer.GetSafeEnumAttribute(node, "tipoTransporte", TipoTransporte.Municipal);
				linha.TipoMeioTransporte = XmlDeserializer.GetSafeEnumAttribute(node, "meioTransporte", TipoMeioTransporte.Onibus);
				linha.TipoFornecedorVBServicos = XmlDeserializer.GetSafeEnumAttribute(node, "fornecedorVB", TipoFornecedorVBServicos.Nenhum);
				linha.CodigoItemVBServicos = XmlDeserializer.GetSafeAttribute(node, "itemVB", "");
				// The path reaches fares through the tarifas wrapper, so a line saved without
				// fares, which has no wrapper, simply reads with none.
				foreach (XmlNode t in node.SelectNodes("tarifas/tarifa"))
				{
					linha.AdicionaTarifa(-1, new TarifaTransporte
					{
						Valor = XmlDeserializer.GetSafeDecimalAttribute(t, "valor", 0),
						InicioVigencia = XmlDeserializer.GetSafeDateAttribute(t, "inicio"),
						TerminoVigencia = XmlDeserializer.GetSafeDateAttribute(t, "termino")
					});
				}
				return linha;
			}

			protected override void Grava(XmlNode node, LinhaTransporte linha)
			{
				XmlSerializer.UpdateAttribute(node, "id", linha.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", linha.Codigo);
				// Null name and item code are written as empty strings and so read back as empty
				// strings, not null.
				XmlSerializer.UpdateAttribute(node, "nome", linha.Nome ?? "");
				XmlSerializer.UpdateAttribute(node, "idTerceiro", linha.IdTerceiroTransporte);
				XmlSerializer.UpdateAttribute(node, "tipoTransporte", linha.TipoTransporte);
				XmlSerializer.UpdateAttribute(node, "meioTransporte", linha.TipoMeioTransporte);
				XmlSerializer.UpdateAttribute(node, "fornecedorVB", linha.TipoFornecedorVBServicos);
				XmlSerializer.UpdateAttribute(node, "itemVB", linha.CodigoItemVBServicos ?? "");

				// The whole tarifas wrapper is removed and rebuilt, so fares removed from the line
				// vanish from the node.
				XmlSerializer.RemoveChildElements(node, "tarifas");
				TarifaTransporte[] tarifasLinha = linha.GetTarifas();
				// The wrapper is created only when there is at least one fare, so a line with no
				// fares carries no empty tarifas element.
				if (tarifasLinha.Length > 0)
				{
					XmlNode tarifas = XmlSerializer.CreateChildElement(node, "tarifas");
					foreach (TarifaTransporte tarifa in tarifasLinha)
					{
						XmlNode t = XmlSerializer.CreateChildElement(tarifas, "tarifa");
						XmlSerializer.UpdateAttribute(t, "valor", tarifa.Valor);
						XmlSerializer.UpdateAttribute(t, "inicio", tarifa.InicioVigencia);
						// A fare with no end date (DateTime.MinValue) gets no termino attribute.
						if (tarifa.TerminoVigencia != System.DateTime.MinValue)
							XmlSerializer.UpdateAttribute(t, "termino", tarifa.TerminoVigencia);
					}
				}
			}

			protected override bool EhInclusao(LinhaTransporte linha)
			{
				return linha.Id == 0;
			}

			protected override void SetId(LinhaTransporte linha, long id)
			{
				// Id is a ushort here, as Le and Exclui take ushort keys; the new id goes through
				// IdUshort, with the collection's name, rather than a bare cast.
				linha.Id = IdUshort(id, "linhas de transporte");
			}
		}

		private static LinhaTransporteDataService instance;

		public static LinhaTransporteDataService Instance
		{
			get { return instance ?? (instance = new LinhaTransporteDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private LinhaTransporteDataService()
		{
			// The names are the root element, each line's element and the key attribute.
			cache = new XmlObjectCacheAllControl(new LinhaTransporteCacheAssistant(), "linhasTransporte", "linha", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "linhasTransporte.xml");
		}

		public LinhaTransporte[] Busca(AbreEmpresaResult empresa)
		{
			return (LinhaTransporte[])cache[LocalArquivo(empresa)].GetAll(typeof(LinhaTransporte));
		}

		public LinhaTransporte Le(AbreEmpresaResult empresa, ushort id)
		{
			return (LinhaTransporte)cache[LocalArquivo(empresa)].Get(id);
		}

		/// <summary>A new line (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, LinhaTransporte linha)
		{
			cache[LocalArquivo(empresa)].Save(linha.Id, linha);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
