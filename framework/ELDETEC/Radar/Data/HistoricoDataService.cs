/*
 * Loads the company's list of históricos from historicos.xml through a cache keyed by file path.
 * The nested assistant maps each <historico> element to a Historico and back. Busca, the only
 * public operation on the service, returns them all.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Históricos da empresa em historicos.xml: &lt;historicos&gt; com um
	/// &lt;historico id=".." descricao modulo&gt; por histórico;
	/// grupo="true" marca um grupo de históricos, idGrupo o grupo do histórico.
	/// </summary>
	public class HistoricoDataService : RadarBaseDataService
	{
		private class HistoricoCacheAssistant : CacheAssistant<Historico>
		{
			protected override Historico Le(XmlNode node)
			{
				Historico historico = new Historico();
				// Id and idGrupo are both ushort values, the same type SetId narrows new ids to.
				historico.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				historico.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				historico.Modulo = XmlDeserializer.GetSafeEnumAttribute(node, "modulo", Modulo.Nenhum);
				historico.EhGrupo = XmlDeserializer.GetSafeBoolAttribute(node, "grupo");
				historico.IdGrupo = XmlDeserializer.GetSafeUshortAttribute(node, "idGrupo");
				return historico;
			}

			protected override void Grava(XmlNode node, Historico historico)
			{
				XmlSerializer.UpdateAttribute(node, "id", historico.Id);
				XmlSerializer.UpdateAttribute(node, "descricao", historico.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "modulo", historico.Modulo);
				// grupo and idGrupo are written only when set, so an ordinary entry carries
				// neither attribute.
				if (historico.EhGrupo)
					XmlSerializer.UpdateAttribute(node, "grupo", true);
				if (historico.IdGrupo != 0)
					XmlSerializer.UpdateAttribute(node, "idGrupo", historico.IdGrupo);
			}

			protected override bool EhInclusao(Historico historico)
			{
				// An Id of 0 is what marks a record as new.
				return historico.Id == 0;
			}

			protected override void SetId(Historico historico, long id)
			{
				historico.Id = (ushort)id;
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
			// Root historicos, item element historico, key attribute id.
			cache = new XmlObjectCacheAllControl(new HistoricoCacheAssistant(), "historicos", "historico", "id");
		}

		public Historico[] Busca(AbreEmpresaResult empresa)
		{
			// GetAll receives the element type, and its result is cast to Historico[].
			return (Historico[])cache[ArquivoEmpresa(empresa, "historicos.xml")].GetAll(typeof(Historico));
		}
	}
}
