using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Averages of pay items in mediasEvento.xml: one &lt;mediaEvento id=".." codigo=".." descricao=".."/&gt; each.
	/// </summary>
	public class MediaEventoDataService : RadarBaseDataService
	{
		private class MediaEventoCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				MediaEvento registro = new MediaEvento();
				registro.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				registro.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				registro.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				return registro;
			}

			public string ToXml(string xml, object objectData, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				MediaEvento registro = (MediaEvento)objectData;
				XmlSerializer.UpdateAttribute(node, "id", registro.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", registro.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", registro.Descricao ?? "");
				return node.OuterXml;
			}

			public bool EhInclusao(object id, object objectData)
			{
				return ((MediaEvento)objectData).Id == 0;
			}

			public void SetId(long newId, ref object objectData)
			{
				((MediaEvento)objectData).Id = (ushort)newId;
			}
		}

		private static MediaEventoDataService instance;

		public static MediaEventoDataService Instance
		{
			get { return instance ?? (instance = new MediaEventoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private MediaEventoDataService()
		{
			cache = new XmlObjectCacheAllControl(new MediaEventoCacheAssistant(), "mediasEvento", "mediaEvento", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "mediasEvento.xml");
		}

		public MediaEvento[] Busca(AbreEmpresaResult empresa)
		{
			return ((MediaEvento[])cache[LocalArquivo(empresa)].GetAll(typeof(MediaEvento))).OrderBy(r => r.Codigo).ToArray();
		}

		public MediaEvento Le(AbreEmpresaResult empresa, ushort id)
		{
			return (MediaEvento)cache[LocalArquivo(empresa)].Get(id);
		}
	}
}
