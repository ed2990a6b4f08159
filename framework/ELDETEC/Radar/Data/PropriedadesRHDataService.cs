/*
 * Reads and writes the company's single HR-properties record in propriedadesRH.xml, stored as one
 * element under the fixed key 1. Le fills the object from six attributes and GravaCampos writes
 * them back. Some attributes are written only under conditions, so that files lacking them do not
 * gain one holding a default value. Reading falls back to a fresh PropriedadesRH when the cache
 * gives nothing.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The company's HR properties in propriedadesRH.xml: one &lt;propriedadesRH id="1"
	/// memorizarFiltros idGrupoHistoricoFolhaPadrao idGrupoHistoricoPontoPadrao/&gt;.
	/// </summary>
	public class PropriedadesRHDataService : RadarBaseDataService
	{
		private class PropriedadesRHCacheAssistant : RegistroUnicoCacheAssistant<PropriedadesRH>
		{
			protected override PropriedadesRH Le(XmlNode node)
			{
				return new PropriedadesRH
				{
					MemorizarFiltros = XmlDeserializer.GetSafeBoolAttribute(node, "memorizarFiltros"),
					IdGrupoHistoricoFolhaPadrao = XmlDeserializer.GetSafeUshortAttribute(node, "idGrupoHistoricoFolhaPadrao"),
					IdGrupoHistoricoPontoPadrao = XmlDeserializer.GetSafeUshortAttribute(node, "idGrupoHistoricoPontoPadrao"),
					VersaoSistemaEmpresarialNet = XmlDeserializer.GetSafeIntAttribute(node, "versaoSistemaEmpresarialNet"),
					GerouPendenciaTreinamentoeSocial = XmlDeserializer.GetSafeBoolAttribute(node, "gerouPendenciaTreinamentoeSocial"),
					DisponibilizarWeb = XmlDeserializer.GetSafeBoolAttribute(node, "disponibilizarWeb")
				};
			}

			protected override void GravaCampos(XmlNode node, PropriedadesRH propriedades)
			{
				XmlSerializer.UpdateAttribute(node, "memorizarFiltros", propriedades.MemorizarFiltros);
				XmlSerializer.UpdateAttribute(node, "idGrupoHistoricoFolhaPadrao", propriedades.IdGrupoHistoricoFolhaPadrao);
				XmlSerializer.UpdateAttribute(node, "idGrupoHistoricoPontoPadrao", propriedades.IdGrupoHistoricoPontoPadrao);
				// Written only when set, so a zero version adds no attribute to a file that has
				// none.
				if (propriedades.VersaoSistemaEmpresarialNet != 0)
					XmlSerializer.UpdateAttribute(node, "versaoSistemaEmpresarialNet", propriedades.VersaoSistemaEmpresarialNet);
				if (propriedades.GerouPendenciaTreinamentoeSocial)
					XmlSerializer.UpdateAttribute(node, "gerouPendenciaTreinamentoeSocial", true);
				// Once the attribute exists it is always rewritten, so a later false replaces an
				// earlier true. While it is absent and the value is false, nothing is added.
				if (propriedades.DisponibilizarWeb || XmlDeserializer.HasAttribute(node, "disponibilizarWeb"))
					XmlSerializer.UpdateAttribute(node, "disponibilizarWeb", propriedades.DisponibilizarWeb);
			}
		}

		private static PropriedadesRHDataService instance;

		public static PropriedadesRHDataService Instance
		{
			get { return instance ?? (instance = new PropriedadesRHDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private PropriedadesRHDataService()
		{
			cache = new XmlObjectCacheAllControl(new PropriedadesRHCacheAssistant(), "propriedades", "propriedadesRH", "id");
		}

		/// <summary>The company's properties; none stored: the defaults.</summary>
		public PropriedadesRH Le(AbreEmpresaResult empresa)
		{
			// Key 1 is the same constant the assistant writes as id, so reading and saving meet on
			// one element.
			return (PropriedadesRH)cache[ArquivoEmpresa(empresa, "propriedadesRH.xml")].Get(RegistroUnicoCacheAssistant<PropriedadesRH>.RegistroUnico)
				?? new PropriedadesRH();
		}

		/// <summary>The properties of the company of the code (the defaults when it has none).</summary>
		public PropriedadesRH LeInfoRH(string empresa)
		{
			// If GetEmpresa gives null, ArquivoEmpresa inside Le throws the WKException for no
			// open company.
			return Le(RadarInstance.GetEmpresa(empresa));
		}

		public void Grava(AbreEmpresaResult empresa, PropriedadesRH propriedades)
		{
			// The single-record assistant never reports an insertion, so the record is saved under
			// key 1 whatever the object holds.
			cache[ArquivoEmpresa(empresa, "propriedadesRH.xml")].Save(RegistroUnicoCacheAssistant<PropriedadesRH>.RegistroUnico, propriedades);
		}
	}
}
