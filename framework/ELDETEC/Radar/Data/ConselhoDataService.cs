/*
 * Stores each company's professional councils in its own conselhos.xml, whose path ArquivoEmpresa
 * builds. Busca and Grava share the singleton's cache, indexed by that path, and the nested
 * assistant maps each element's attributes to a Conselho and back. An Id of 0 marks a council not
 * yet stored, and SetId narrows the long id it receives to a ushort through IdUshort.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Conselhos profissionais da empresa em conselhos.xml: &lt;conselhos&gt; com um
	/// &lt;conselho id=".." codigo descricao sigla&gt; por conselho.
	/// </summary>
	public class ConselhoDataService : RadarBaseDataService
	{
		private class ConselhoCacheAssistant : CacheAssistant<Conselho>
		{
			protected override Conselho Le(XmlNode node)
			{
				Conselho conselho = new Conselho();
				conselho.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				conselho.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				// Missing text attributes read as "", and Grava writes null text as "", so a null
				// Descricao or Sigla comes back as "" after a reload.
				conselho.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				conselho.Sigla = XmlDeserializer.GetSafeAttribute(node, "sigla", "");
				return conselho;
			}

			protected override void Grava(XmlNode node, Conselho conselho)
			{
				XmlSerializer.UpdateAttribute(node, "id", conselho.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", conselho.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", conselho.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "sigla", conselho.Sigla ?? "");
			}

			protected override bool EhInclusao(Conselho conselho)
			{
				return conselho.Id == 0;
			}

			protected override void SetId(Conselho conselho, long id)
			{
				conselho.Id = IdUshort(id, "conselhos");
			}
		}

		private static ConselhoDataService instance;

		public static ConselhoDataService Instance
		{
			get { return instance ?? (instance = new ConselhoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ConselhoDataService()
		{
			// Root "conselhos", item "conselho", keyed by the "id" attribute, matching the layout
			// described above.
			cache = new XmlObjectCacheAllControl(new ConselhoCacheAssistant(), "conselhos", "conselho", "id");
		}

		public Conselho[] Busca(AbreEmpresaResult empresa)
		{
			// The array comes straight from GetAll, in the order the cache gives it; nothing is
			// sorted here.
			return (Conselho[])cache[ArquivoEmpresa(empresa, "conselhos.xml")].GetAll(typeof(Conselho));
		}

		/// <summary>Um conselho novo (Id 0) recebe o próximo id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, ref Conselho conselho)
		{
			// The council's current Id is the key: 0 for a new council, its stored id otherwise.
			cache[ArquivoEmpresa(empresa, "conselhos.xml")].Save(conselho.Id, conselho);
		}
	}
}
