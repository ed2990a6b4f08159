/*
 * Keeps each company's averages of pay items, each with its dated history of descriptions, in one
 * XML file behind a singleton whose cache is keyed by file path. The assistant extends
 * CodigoDescricaoCacheAssistant: the base reads and writes the element's own attributes, and this
 * class adds only the historicos children. Busca returns the averages sorted by Codigo.
 */
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Averages of pay items in mediasEvento.xml: one &lt;mediaEvento id=".." codigo=".." descricao=".."/&gt; each,
	/// its versions in &lt;historicos&gt;&lt;historico inicio=".." descricao=".."/&gt;...
	/// </summary>
	public class MediaEventoDataService : RadarBaseDataService
	{
		private class MediaEventoCacheAssistant : CodigoDescricaoCacheAssistant<MediaEvento>
		{
			protected override MediaEvento Le(XmlNode node)
			{
				MediaEvento media = base.Le(node);
				// XmlNodeList is not generic, so Cast<XmlNode> is needed before Select can build
				// each HistoricoMedia.
				media.SetHistoricos(node.SelectNodes("historicos/historico").Cast<XmlNode>().Select(h => new HistoricoMedia
				{
					Inicio = XmlDeserializer.GetSafeDateTimeAttribute(h, "inicio"),
					Descricao = XmlDeserializer.GetSafeAttribute(h, "descricao", "")
				}));
				return media;
			}

			protected override void Grava(XmlNode node, MediaEvento media)
			{
				base.Grava(node, media);
				XmlSerializer.RemoveChildElements(node, "historicos");
				// With no history the wrapper is not recreated, so an average without history has
				// no empty historicos element.
				if (media.GetHistoricos().Length == 0)
					return;
				XmlNode historicos = XmlSerializer.CreateChildElement(node, "historicos");
				foreach (HistoricoMedia historico in media.GetHistoricos())
				{
					XmlNode h = XmlSerializer.CreateChildElement(historicos, "historico");
					XmlSerializer.UpdateAttribute(h, "inicio", historico.Inicio);
					XmlSerializer.UpdateAttribute(h, "descricao", historico.Descricao ?? "");
				}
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

		/// <summary>
		/// This path helper is public, so code outside the class can find the same file the cache
		/// uses.
		/// </summary>
		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "mediasEvento.xml");
		}

		public MediaEvento[] Busca(AbreEmpresaResult empresa)
		{
			// OrderBy is stable, so averages with equal Codigo keep the order the cache returned
			// them in.
			return ((MediaEvento[])cache[LocalArquivo(empresa)].GetAll(typeof(MediaEvento))).OrderBy(r => r.Codigo).ToArray();
		}

		public MediaEvento Le(AbreEmpresaResult empresa, ushort id)
		{
			return (MediaEvento)cache[LocalArquivo(empresa)].Get(id);
		}

		/// <summary>A new average (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, MediaEvento media)
		{
			cache[LocalArquivo(empresa)].Save(media.Id, media);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
