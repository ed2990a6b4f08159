using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Históricos da empresa em historicos.xml: &lt;historicos&gt; com um
	/// &lt;historico id=".." descricao modulo&gt; por histórico.
	/// </summary>
	public class HistoricoDataService : RadarBaseDataService
	{
		private class HistoricoCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				Historico historico = new Historico();
				historico.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				historico.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				historico.Modulo = XmlDeserializer.GetSafeEnumAttribute(node, "modulo", Modulo.Nenhum);
				return historico;
			}

			public string ToXml(string xml, object objectData, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				Historico historico = (Historico)objectData;
				XmlSerializer.UpdateAttribute(node, "id", historico.Id);
				XmlSerializer.UpdateAttribute(node, "descricao", historico.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "modulo", historico.Modulo);
				return node.OuterXml;
			}

			public bool EhInclusao(object id, object objectData)
			{
				return ((Historico)objectData).Id == 0;
			}

			public void SetId(long newId, ref object objectData)
			{
				((Historico)objectData).Id = (ushort)newId;
			}
		}

		private static HistoricoDataService instance;

		public static HistoricoDataService Instance
		{
			get { return instance ?? (instance = new HistoricoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private HistoricoDataService()
		{
			cache = new XmlObjectCacheAllControl(new HistoricoCacheAssistant(), "historicos", "historico", "id");
		}

		public Historico[] Busca(AbreEmpresaResult empresa)
		{
			return (Historico[])cache[ArquivoEmpresa(empresa, "historicos.xml")].GetAll(typeof(Historico));
		}
	}
}
