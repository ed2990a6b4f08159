using System.Globalization;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// A tabela de municípios em municipios.xml: &lt;municipios&gt; com um
	/// &lt;municipio id=".." nome=".." uf=".."/&gt; por município (id é o código do IBGE).
	/// </summary>
	public class MunicipioDataService : RadarBaseDataService
	{
		private class MunicipioCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				uint id;
				uint.TryParse(XmlDeserializer.GetSafeAttribute(node, "id", ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out id);
				return new Municipio
				{
					Id = id,
					Nome = XmlDeserializer.GetSafeAttribute(node, "nome", ""),
					UF = XmlDeserializer.GetSafeAttribute(node, "uf", "")
				};
			}

			public string ToXml(string xml, object objectData, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlNode node = doc.DocumentElement;
				Municipio municipio = (Municipio)objectData;
				XmlSerializer.UpdateAttribute(node, "id", municipio.Id);
				XmlSerializer.UpdateAttribute(node, "nome", municipio.Nome);
				XmlSerializer.UpdateAttribute(node, "uf", municipio.UF);
				return node.OuterXml;
			}

			// A chave é o código oficial do município.
			public bool EhInclusao(object id, object objectData)
			{
				return false;
			}

			public void SetId(long newId, ref object objectData)
			{
				((Municipio)objectData).Id = (uint)newId;
			}
		}

		private static MunicipioDataService instance;

		public static MunicipioDataService Instance
		{
			get { return instance ?? (instance = new MunicipioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private MunicipioDataService()
		{
			cache = new XmlObjectCacheAllControl(new MunicipioCacheAssistant(), "municipios", "municipio", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "municipios.xml");
		}

		public Municipio[] Busca(AbreEmpresaResult empresa)
		{
			return (Municipio[])cache[LocalArquivo(empresa)].GetAll(typeof(Municipio));
		}

		public Municipio Le(AbreEmpresaResult empresa, uint id)
		{
			return (Municipio)cache[LocalArquivo(empresa)].Get(id);
		}
	}
}
