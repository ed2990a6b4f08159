using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Employment bond types in vinculos.xml: one &lt;vinculo id=".." codigo=".." descricao=".."/&gt; each.
	/// </summary>
	public class VinculoDataService : RadarBaseDataService
	{
		private class VinculoCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				Vinculo registro = new Vinculo();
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
				Vinculo registro = (Vinculo)objectData;
				XmlSerializer.UpdateAttribute(node, "id", registro.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", registro.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", registro.Descricao ?? "");
				return node.OuterXml;
			}

			public bool EhInclusao(object id, object objectData)
			{
				return ((Vinculo)objectData).Id == 0;
			}

			public void SetId(long newId, ref object objectData)
			{
				((Vinculo)objectData).Id = (ushort)newId;
			}
		}

		private static VinculoDataService instance;

		public static VinculoDataService Instance
		{
			get { return instance ?? (instance = new VinculoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private VinculoDataService()
		{
			cache = new XmlObjectCacheAllControl(new VinculoCacheAssistant(), "vinculos", "vinculo", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "vinculos.xml");
		}

		public Vinculo[] Busca(AbreEmpresaResult empresa)
		{
			return ((Vinculo[])cache[LocalArquivo(empresa)].GetAll(typeof(Vinculo))).OrderBy(r => r.Codigo).ToArray();
		}

		public Vinculo Le(AbreEmpresaResult empresa, ushort id)
		{
			return (Vinculo)cache[LocalArquivo(empresa)].Get(id);
		}
	}
}
