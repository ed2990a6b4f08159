/*
 * Stores the company's banks of hours through a cache keyed by id. The nested assistant adds the
 * period kind and its limit to the code and description its base class handles, and Busca returns
 * the banks sorted by code.
 */
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Banks of hours in bancosDeHoras.xml: one &lt;bancoDeHoras id=".." codigo=".." descricao=".." tipoPeriodo=".." limitePeriodo=".."/&gt; each.
	/// </summary>
	public class BancoDeHorasDataService : RadarBaseDataService
	{
		private class BancoDeHorasCacheAssistant : CodigoDescricaoCacheAssistant<BancoDeHoras>
		{
			protected override BancoDeHoras Le(XmlNode node)
			{
				// The base creates the object and reads the common fields, so it runs before the
				// extra attributes are set on what it returns.
				BancoDeHoras banco = base.Le(node);
				// A missing tipoPeriodo defaults to months.
				banco.TipoPeriodo = XmlDeserializer.GetSafeEnumAttribute(node, "tipoPeriodo", TipoPeriodoBancoDeHoras.Meses);
				banco.LimitePeriodo = XmlDeserializer.GetSafeUshortAttribute(node, "limitePeriodo");
				return banco;
			}

			protected override void Grava(XmlNode node, BancoDeHoras banco)
			{
				base.Grava(node, banco);
				XmlSerializer.UpdateAttribute(node, "tipoPeriodo", banco.TipoPeriodo);
				XmlSerializer.UpdateAttribute(node, "limitePeriodo", banco.LimitePeriodo);
			}
		}

		private static BancoDeHorasDataService instance;

		public static BancoDeHorasDataService Instance
		{
			get { return instance ?? (instance = new BancoDeHorasDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private BancoDeHorasDataService()
		{
			cache = new XmlObjectCacheAllControl(new BancoDeHorasCacheAssistant(), "bancosDeHoras", "bancoDeHoras", "id");
		}

		/// <summary>
		/// The path of the company's bancosDeHoras.xml, used as the cache key by every method here.
		/// </summary>
		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "bancosDeHoras.xml");
		}

		public BancoDeHoras[] Busca(AbreEmpresaResult empresa)
		{
			// OrderBy keeps the cache's order among banks with equal codes.
			return ((BancoDeHoras[])cache[LocalArquivo(empresa)].GetAll(typeof(BancoDeHoras))).OrderBy(r => r.Codigo).ToArray();
		}

		/// <summary>A new bank (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, BancoDeHoras banco)
		{
			cache[LocalArquivo(empresa)].Save(banco.Id, banco);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
