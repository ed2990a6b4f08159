using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Windows.CNAB;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Leiautes CNAB da empresa em leiautesCNAB.xml: &lt;leiautesCNAB&gt; com um &lt;leiauteCNAB id nome
	/// tipo&gt; por leiaute, e nele um &lt;segmento id descricao&gt; por segmento e um &lt;campo id
	/// segmento conteudo&gt; por campo.
	/// </summary>
	public class LeiauteCNABDataService : RadarBaseDataService
	{
		private class LeiauteCNABCacheAssistant : CacheAssistant<LeiauteCNAB>
		{
			protected override LeiauteCNAB Le(XmlNode node)
			{
				LeiauteCNAB leiaute = new LeiauteCNAB();
				leiaute.Id = XmlDeserializer.GetSafeIntAttribute(node, "id");
				leiaute.Nome = XmlDeserializer.GetSafeAttribute(node, "nome", "");
				leiaute.TipoLeiauteCNAB = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoLeiauteCNAB.Recebimento);
				foreach (XmlNode segmento in node.SelectNodes("segmento"))
					leiaute.Segmentos.Add(new SegmentoCNAB(XmlDeserializer.GetSafeIntAttribute(segmento, "id"), XmlDeserializer.GetSafeAttribute(segmento, "descricao", "")));
				foreach (XmlNode campo in node.SelectNodes("campo"))
				{
					CampoCNAB campoCNAB = new CampoCNAB();
					campoCNAB.Id = XmlDeserializer.GetSafeIntAttribute(campo, "id");
					campoCNAB.IdSegmento = XmlDeserializer.GetSafeIntAttribute(campo, "segmento");
					campoCNAB.ConteudoCampoCNAB.Descricao = XmlDeserializer.GetSafeAttribute(campo, "conteudo", "");
					leiaute.Campos.Add(campoCNAB);
				}
				return leiaute;
			}

			protected override void Grava(XmlNode node, LeiauteCNAB leiaute)
			{
				XmlSerializer.UpdateAttribute(node, "id", leiaute.Id);
				XmlSerializer.UpdateAttribute(node, "nome", leiaute.Nome);
				XmlSerializer.UpdateAttribute(node, "tipo", leiaute.TipoLeiauteCNAB);
				XmlSerializer.RemoveChildElements(node, "segmento");
				XmlSerializer.RemoveChildElements(node, "campo");
				foreach (SegmentoCNAB segmento in leiaute.Segmentos)
				{
					XmlNode elemento = XmlSerializer.CreateChildElement(node, "segmento");
					XmlSerializer.UpdateAttribute(elemento, "id", segmento.Id);
					XmlSerializer.UpdateAttribute(elemento, "descricao", segmento.Descricao);
				}
				foreach (CampoCNAB campo in leiaute.Campos)
				{
					XmlNode elemento = XmlSerializer.CreateChildElement(node, "campo");
					XmlSerializer.UpdateAttribute(elemento, "id", campo.Id);
					XmlSerializer.UpdateAttribute(elemento, "segmento", campo.IdSegmento);
					XmlSerializer.UpdateAttribute(elemento, "conteudo", campo.ConteudoCampoCNAB.Descricao);
				}
			}

			protected override bool EhInclusao(LeiauteCNAB leiaute)
			{
				return leiaute.Id == 0;
			}

			protected override void SetId(LeiauteCNAB leiaute, long id)
			{
				leiaute.Id = (int)id;
			}
		}

		private static LeiauteCNABDataService instance;

		public static LeiauteCNABDataService Instance
		{
			get { return instance ?? (instance = new LeiauteCNABDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private LeiauteCNABDataService()
		{
			cache = new XmlObjectCacheAllControl(new LeiauteCNABCacheAssistant(), "leiautesCNAB", "leiauteCNAB", "id");
		}

		/// <summary>
		/// Os leiautes, montados de novo a cada busca (com userData o cache não devolve o objeto já
		/// montado), pois a tela edita o leiaute que abre.
		/// </summary>
		public LeiauteCNAB[] Busca(AbreEmpresaResult empresa)
		{
			return (LeiauteCNAB[])cache[ArquivoEmpresa(empresa, "leiautesCNAB.xml")].GetAll(typeof(LeiauteCNAB), null, empresa);
		}

		/// <summary>Um leiaute novo (Id 0) recebe o próximo id livre; outro substitui o gravado.</summary>
		public void Grava(AbreEmpresaResult empresa, ref LeiauteCNAB leiaute)
		{
			cache[ArquivoEmpresa(empresa, "leiautesCNAB.xml")].Save(leiaute.Id, leiaute);
		}
	}
}
