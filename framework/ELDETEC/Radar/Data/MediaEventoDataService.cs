using System.Linq;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Averages of pay items in mediasEvento.xml: one &lt;mediaEvento id=".." codigo=".." descricao=".."/&gt; each.
	/// </summary>
	public class MediaEventoDataService : RadarBaseDataService
	{
		private static MediaEventoDataService instance;

		public static MediaEventoDataService Instance
		{
			get { return instance ?? (instance = new MediaEventoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private MediaEventoDataService()
		{
			cache = new XmlObjectCacheAllControl(new CodigoDescricaoCacheAssistant<MediaEvento>(), "mediasEvento", "mediaEvento", "id");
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
