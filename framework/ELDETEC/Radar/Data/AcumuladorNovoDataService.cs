using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Custom accumulators in acumuladores.xml: one &lt;acumulador id=".." codigo=".." descricao=".."/&gt; each.
	/// </summary>
	public class AcumuladorNovoDataService : RadarBaseDataService
	{
		private class AcumuladorNovoCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				AcumuladorNovo registro = new AcumuladorNovo();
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
				AcumuladorNovo registro = (AcumuladorNovo)objectData;
				XmlSerializer.UpdateAttribute(node, "id", registro.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", registro.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", registro.Descricao ?? "");
				return node.OuterXml;
			}

			public bool EhInclusao(object id, object objectData)
			{
				return ((AcumuladorNovo)objectData).Id == 0;
			}

			public void SetId(long newId, ref object objectData)
			{
				((AcumuladorNovo)objectData).Id = (ushort)newId;
			}
		}

		private static AcumuladorNovoDataService instance;

		public static AcumuladorNovoDataService Instance
		{
			get { return instance ?? (instance = new AcumuladorNovoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private AcumuladorNovoDataService()
		{
			cache = new XmlObjectCacheAllControl(new AcumuladorNovoCacheAssistant(), "acumuladores", "acumulador", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "acumuladores.xml");
		}

		public AcumuladorNovo[] Busca(AbreEmpresaResult empresa)
		{
			return ((AcumuladorNovo[])cache[LocalArquivo(empresa)].GetAll(typeof(AcumuladorNovo))).OrderBy(r => r.Codigo).ToArray();
		}

		public AcumuladorNovo Le(AbreEmpresaResult empresa, ushort id)
		{
			return (AcumuladorNovo)cache[LocalArquivo(empresa)].Get(id);
		}
	}
}
