/*
 * Keeps a company's REPs in reps.xml through a per-file XML cache. The nested assistant converts
 * each <rep> element to a Rep and back. The service lists, reads, saves and deletes REPs by their
 * ushort id, and treats Id 0 as a new REP.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Ponto.Objetos.REPs;

namespace ELDETEC.Radar.Ponto.Data
{
	/// <summary>
	/// The company's REPs in reps.xml: a &lt;rep id codigo descricao idFilial numeroRep
	/// tipoIntegracao ipServidor/&gt; per time clock.
	/// </summary>
	public class RepDataService : RadarBaseDataService
	{
		private class RepCacheAssistant : CacheAssistant<Rep>
		{
			protected override Rep Le(XmlNode node)
			{
				return new Rep
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo"),
					Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", ""),
					IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "idFilial"),
					NumeroRep = XmlDeserializer.GetSafeAttribute(node, "numeroRep", ""),
					TipoIntegracao = XmlDeserializer.GetSafeEnumAttribute(node, "tipoIntegracao", TipoIntegracaoRep.ArquivoAfd),
					IpServidor = XmlDeserializer.GetSafeAttribute(node, "ipServidor", ""),
					Endereco = XmlDeserializer.GetSafeAttribute(node, "endereco", "")
				};
			}

			protected override void Grava(XmlNode node, Rep rep)
			{
				XmlSerializer.UpdateAttribute(node, "id", rep.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", rep.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", rep.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "idFilial", rep.IdFilial);
				XmlSerializer.UpdateAttribute(node, "numeroRep", rep.NumeroRep ?? "");
				XmlSerializer.UpdateAttribute(node, "tipoIntegracao", rep.TipoIntegracao);
				XmlSerializer.UpdateAttribute(node, "ipServidor", rep.IpServidor ?? "");
				// endereco is optional: it is written only when Endereco has text, and Le reads a
				// missing one as an empty string.
				if (!string.IsNullOrEmpty(rep.Endereco))
					XmlSerializer.UpdateAttribute(node, "endereco", rep.Endereco);
			}

			protected override bool EhInclusao(Rep rep)
			{
				return rep.Id == 0;
			}

			protected override void SetId(Rep rep, long id)
			{
				// The cache's long id is narrowed through IdUshort, so a new REP's id fits the
				// ushort Rep.Id, the same type LogRep.IdRep uses.
				rep.Id = IdUshort(id, "REPs");
			}
		}

		private static RepDataService instance;

		public static RepDataService Instance
		{
			get { return instance ?? (instance = new RepDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private RepDataService()
		{
			cache = new XmlObjectCacheAllControl(new RepCacheAssistant(), "reps", "rep", "id");
		}

		public Rep[] Busca(AbreEmpresaResult empresa)
		{
			return (Rep[])cache[ArquivoEmpresa(empresa, "reps.xml")].GetAll(typeof(Rep));
		}

		public Rep Le(AbreEmpresaResult empresa, ushort id)
		{
			// The id is the cache key; the cast relies on this file's cache holding Rep objects.
			return (Rep)cache[ArquivoEmpresa(empresa, "reps.xml")].Get(id);
		}

		/// <summary>A new REP (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, Rep rep)
		{
			cache[ArquivoEmpresa(empresa, "reps.xml")].Save(rep.Id, rep);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			// Returns whatever the cache's Delete reports for that id.
			return cache[ArquivoEmpresa(empresa, "reps.xml")].Delete(id);
		}
	}
}
