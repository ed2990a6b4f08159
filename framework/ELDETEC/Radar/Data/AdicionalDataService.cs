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
		private class AdicionalCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;

				Adicional adicional = new Adicional();
				adicional.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				adicional.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				adicional.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				adicional.TipoAdicional = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoAdicional.NaoAplica);
				adicional.Valor = XmlDeserializer.GetSafeDecimalAttribute(node, "valor", 0m);
				adicional.TipoValor = XmlDeserializer.GetSafeEnumAttribute(node, "tipoValor", TipoValor.Decimal);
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

			public string ToXml(string xml, object objectData, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				Adicional adicional = (Adicional)objectData;

				XmlSerializer.UpdateAttribute(node, "id", adicional.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", adicional.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", adicional.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "tipo", adicional.TipoAdicional);
				XmlSerializer.UpdateAttribute(node, "valor", adicional.Valor);
				XmlSerializer.UpdateAttribute(node, "tipoValor", adicional.TipoValor);

				XmlSerializer.RemoveChildElements(node, "base");
				foreach (BaseCalculoEvento item in adicional.GetItensComposicaoValor())
				{
					XmlNode b = XmlSerializer.CreateChildElement(node, "base");
					XmlSerializer.UpdateAttribute(b, "tipo", item.TipoBaseEvento);
					XmlSerializer.UpdateAttribute(b, "operacao", item.TipoOperacao);
					if (item.IdEvento != 0)
						XmlSerializer.UpdateAttribute(b, "evento", item.IdEvento);
				}
				return node.OuterXml;
			}

			public bool EhInclusao(object id, object objectData)
			{
				return ((Adicional)objectData).Id == 0;
			}

			public void SetId(long newId, ref object objectData)
			{
				if (newId > ushort.MaxValue)
					throw new WK.WKConsistenciaException("O limite de adicionais foi atingido.");
				((Adicional)objectData).Id = (ushort)newId;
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
