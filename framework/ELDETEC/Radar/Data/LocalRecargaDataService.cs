/*
 * Keeps each company's recharge places as flat local elements in one XML file, converted by a
 * private assistant and reached through a singleton whose cache is keyed by file path; Busca,
 * Grava and Exclui all go through that cache.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Locais de recarga da empresa em locaisRecarga.xml: &lt;local id codigo descricao rede/&gt; por local.
	/// </summary>
	public class LocalRecargaDataService : RadarBaseDataService
	{
		private class LocalRecargaCacheAssistant : CacheAssistant<LocalRecarga>
		{
			protected override LocalRecarga Le(XmlNode node)
			{
				// rede falls back to TipoRedeRecarga.Nenhum and descricao to an empty string.
				return new LocalRecarga
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo"),
					Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", ""),
					TipoRedeRecarga = XmlDeserializer.GetSafeEnumAttribute(node, "rede", TipoRedeRecarga.Nenhum)
				};
			}

			protected override void Grava(XmlNode node, LocalRecarga local)
			{
				XmlSerializer.UpdateAttribute(node, "id", local.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", local.Codigo);
				// A null description is written as an empty attribute.
				XmlSerializer.UpdateAttribute(node, "descricao", local.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "rede", local.TipoRedeRecarga);
			}

			protected override bool EhInclusao(LocalRecarga local)
			{
				return local.Id == 0;
			}

			protected override void SetId(LocalRecarga local, long id)
			{
				// As with the other ushort-keyed services, the new id is passed through IdUshort
				// with the collection's name instead of a bare cast.
				local.Id = IdUshort(id, "locais de recarga");
			}
		}

		private static LocalRecargaDataService instance;

		public static LocalRecargaDataService Instance
		{
			get { return instance ?? (instance = new LocalRecargaDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private LocalRecargaDataService()
		{
			// The names are the root element, each place's element and the key attribute.
			cache = new XmlObjectCacheAllControl(new LocalRecargaCacheAssistant(), "locaisRecarga", "local", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "locaisRecarga.xml");
		}

		public LocalRecarga[] Busca(AbreEmpresaResult empresa)
		{
			return (LocalRecarga[])cache[LocalArquivo(empresa)].GetAll(typeof(LocalRecarga));
		}

		/// <summary>A new place (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, LocalRecarga local)
		{
			cache[LocalArquivo(empresa)].Save(local.Id, local);
		}

		/// <summary>
		/// Exclui takes a ushort key, matching the type of LocalRecarga.Id read in Le.
		/// </summary>
		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
