/*
 * Reads the company's labor-lawsuit payment items from a per-company XML file through a cache
 * keyed by that file's path, mapping each verba element to a VerbaProcesso and back. Busca returns
 * all records, Le returns one by id, and LimpaCache drops the company's loaded entry. The service
 * is a singleton built on first use.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// As verbas de processo trabalhista da empresa em verbasProcesso.xml: &lt;verba id codigo
	/// descricao caracteristica inss fgts irrf decimoTerceiro&gt;.
	/// </summary>
	public class VerbaProcessoDataService : RadarBaseDataService
	{
		private class VerbaProcessoCacheAssistant : CacheAssistant<VerbaProcesso>
		{
			/// <summary>
			/// caracteristica is read with Rendimento as its default, and the four flags are read
			/// with the plain bool call.
			/// </summary>
			protected override VerbaProcesso Le(XmlNode node)
			{
				return new VerbaProcesso
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo"),
					Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", ""),
					Caracteristica = XmlDeserializer.GetSafeEnumAttribute(node, "caracteristica", CaracteristicaVerbas.Rendimento),
					IncideINSS = XmlDeserializer.GetSafeBoolAttribute(node, "inss"),
					IncideFGTS = XmlDeserializer.GetSafeBoolAttribute(node, "fgts"),
					IncideIRRF = XmlDeserializer.GetSafeBoolAttribute(node, "irrf"),
					DecimoTerceiro = XmlDeserializer.GetSafeBoolAttribute(node, "decimoTerceiro")
				};
			}

			protected override void Grava(XmlNode node, VerbaProcesso verba)
			{
				XmlSerializer.UpdateAttribute(node, "id", verba.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", verba.Codigo);
				// A null Descricao is stored as an empty string, the same default Le applies when
				// reading it.
				XmlSerializer.UpdateAttribute(node, "descricao", verba.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "caracteristica", verba.Caracteristica);
				XmlSerializer.UpdateAttribute(node, "inss", verba.IncideINSS);
				XmlSerializer.UpdateAttribute(node, "fgts", verba.IncideFGTS);
				XmlSerializer.UpdateAttribute(node, "irrf", verba.IncideIRRF);
				XmlSerializer.UpdateAttribute(node, "decimoTerceiro", verba.DecimoTerceiro);
			}

			protected override bool EhInclusao(VerbaProcesso verba)
			{
				return verba.Id == 0;
			}

			protected override void SetId(VerbaProcesso verba, long id)
			{
				// The long id is narrowed to ushort through IdUshort, labelled with the records'
				// plural name.
				verba.Id = IdUshort(id, "verbas de processo");
			}
		}

		private static VerbaProcessoDataService instance;

		public static VerbaProcessoDataService Instance
		{
			get { return instance ?? (instance = new VerbaProcessoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private VerbaProcessoDataService()
		{
			cache = new XmlObjectCacheAllControl(new VerbaProcessoCacheAssistant(), "verbasProcesso", "verba", "id");
		}

		public VerbaProcesso[] Busca(AbreEmpresaResult empresa)
		{
			return (VerbaProcesso[])cache[ArquivoEmpresa(empresa, "verbasProcesso.xml")].GetAll(typeof(VerbaProcesso));
		}

		public VerbaProcesso Le(AbreEmpresaResult empresa, ushort id)
		{
			return (VerbaProcesso)cache[ArquivoEmpresa(empresa, "verbasProcesso.xml")].Get(id);
		}

		/// <summary>
		/// Removes the entry under the same path that Busca and Le compute, so the file name
		/// literal must stay identical in all three methods.
		/// </summary>
		public void LimpaCache(AbreEmpresaResult empresa)
		{
			cache.Remove(ArquivoEmpresa(empresa, "verbasProcesso.xml"));
		}
	}
}
