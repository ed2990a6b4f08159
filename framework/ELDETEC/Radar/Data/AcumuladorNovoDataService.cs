using System.Linq;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Custom accumulators in acumuladores.xml: one &lt;acumulador id=".." codigo=".." descricao=".."/&gt; each.
	/// </summary>
	public class AcumuladorNovoDataService : RadarBaseDataService
	{
		private static AcumuladorNovoDataService instance;

		public static AcumuladorNovoDataService Instance
		{
			get { return instance ?? (instance = new AcumuladorNovoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private AcumuladorNovoDataService()
		{
			cache = new XmlObjectCacheAllControl(new CodigoDescricaoCacheAssistant<AcumuladorNovo>(), "acumuladores", "acumulador", "id");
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
