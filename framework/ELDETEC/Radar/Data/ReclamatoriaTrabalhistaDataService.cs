/*
 * Serves the labour-claim revenue codes from one file in the installation's data folder rather
 * than a company folder. This service only reads them: it lists them, fetches one by code and
 * drops its cached copy. Records are keyed by the codigo attribute instead of an id.
 */
using System.IO;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Os códigos de receita de reclamatória trabalhista, iguais para todas as empresas, em
	/// reclamatoriasTrabalhistas.xml ao lado delas: &lt;reclamatoria codigo descricao&gt;.
	/// </summary>
	public class ReclamatoriaTrabalhistaDataService : RadarBaseDataService
	{
		private class ReclamatoriaCacheAssistant : CacheAssistant<ReclamatoriaTrabalhista>
		{
			protected override ReclamatoriaTrabalhista Le(XmlNode node)
			{
				return new ReclamatoriaTrabalhista
				{
					Codigo = XmlDeserializer.GetSafeUintAttribute(node, "codigo"),
					Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "")
				};
			}

			protected override void Grava(XmlNode node, ReclamatoriaTrabalhista reclamatoria)
			{
				XmlSerializer.UpdateAttribute(node, "codigo", reclamatoria.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", reclamatoria.Descricao ?? "");
			}

			/// <summary>
			/// Records carry their own code as key, so a save is never treated as an insertion
			/// needing a new number.
			/// </summary>
			protected override bool EhInclusao(ReclamatoriaTrabalhista reclamatoria)
			{
				return false;
			}

			protected override void SetId(ReclamatoriaTrabalhista reclamatoria, long id)
			{
				reclamatoria.Codigo = (uint)id;
			}
		}

		private static ReclamatoriaTrabalhistaDataService instance;

		public static ReclamatoriaTrabalhistaDataService Instance
		{
			get { return instance ?? (instance = new ReclamatoriaTrabalhistaDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ReclamatoriaTrabalhistaDataService()
		{
			cache = new XmlObjectCacheAllControl(new ReclamatoriaCacheAssistant(), "reclamatoriasTrabalhistas", "reclamatoria", "codigo");
		}

		private static string Arquivo
		{
			// Path.Combine joins the folder and name with a separator when needed, unlike the
			// plain concatenation in ArquivoEmpresa.
			get { return Path.Combine(RadarInstalacao.DiretorioDados, "reclamatoriasTrabalhistas.xml"); }
		}

		public ReclamatoriaTrabalhista[] Busca()
		{
			return (ReclamatoriaTrabalhista[])cache[Arquivo].GetAll(typeof(ReclamatoriaTrabalhista));
		}

		public ReclamatoriaTrabalhista Le(uint codigo)
		{
			// A direct cast, so a null from Get stays null.
			return (ReclamatoriaTrabalhista)cache[Arquivo].Get(codigo);
		}

		public void LimpaCache()
		{
			// Drops only the entry for the shared file; the next Busca or Le goes back through the
			// cache indexer for it.
			cache.Remove(Arquivo);
		}
	}
}
