/*
 * Reads and saves a company's benefit requests in requerimentosBeneficio.xml, one element per
 * request keyed by id, with Id 0 treated as a new record. The nested assistant maps the five
 * attributes both ways. The service offers only lookup by id and save.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>The benefit requests in requerimentosBeneficio.xml: one &lt;requerimento id data cid .../&gt; each.</summary>
	public class RequerimentoBeneficioDataService : RadarBaseDataService
	{
		private class RequerimentoCacheAssistant : CacheAssistant<RequerimentoBeneficio>
		{
			protected override RequerimentoBeneficio Le(XmlNode node)
			{
				return new RequerimentoBeneficio
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					DataRequerimento = XmlDeserializer.GetSafeDateTimeAttribute(node, "data"),
					UltimoDiaTrabalhado = XmlDeserializer.GetSafeDateTimeAttribute(node, "ultimoDiaTrabalhado"),
					CID = XmlDeserializer.GetSafeAttribute(node, "cid", ""),
					Observacao = XmlDeserializer.GetSafeAttribute(node, "observacao", "")
				};
			}

			/// <summary>
			/// A null CID or observation is written as an empty string, which is also what Le
			/// returns when the attribute is missing.
			/// </summary>
			protected override void Grava(XmlNode node, RequerimentoBeneficio r)
			{
				XmlSerializer.UpdateAttribute(node, "id", r.Id);
				XmlSerializer.UpdateAttribute(node, "data", r.DataRequerimento);
				XmlSerializer.UpdateAttribute(node, "ultimoDiaTrabalhado", r.UltimoDiaTrabalhado);
				XmlSerializer.UpdateAttribute(node, "cid", r.CID ?? "");
				XmlSerializer.UpdateAttribute(node, "observacao", r.Observacao ?? "");
			}

			protected override bool EhInclusao(RequerimentoBeneficio r)
			{
				return r.Id == 0;
			}

			protected override void SetId(RequerimentoBeneficio r, long id)
			{
				r.Id = (uint)id;
			}
		}

		private static RequerimentoBeneficioDataService instance;

		public static RequerimentoBeneficioDataService Instance
		{
			get { return instance ?? (instance = new RequerimentoBeneficioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private RequerimentoBeneficioDataService()
		{
			cache = new XmlObjectCacheAllControl(new RequerimentoCacheAssistant(), "requerimentos", "requerimento", "id");
		}

		public RequerimentoBeneficio Le(AbreEmpresaResult empresa, uint id)
		{
			// The as cast gives null both when Get returns nothing and when it returns another
			// type.
			return cache[ArquivoEmpresa(empresa, "requerimentosBeneficio.xml")].Get(id) as RequerimentoBeneficio;
		}

		public void Grava(AbreEmpresaResult empresa, RequerimentoBeneficio requerimento)
		{
			// Le and Grava each spell out the file name, so both must change together.
			cache[ArquivoEmpresa(empresa, "requerimentosBeneficio.xml")].Save(requerimento.Id, requerimento);
		}
	}
}
