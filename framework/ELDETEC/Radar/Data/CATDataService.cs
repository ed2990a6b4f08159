/*
 * Maps the company's work accident reports (CAT) to and from XML elements through a cache keyed by
 * id, offering read by id and save.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>The work accident reports in cats.xml: one &lt;cat id tipo dataAcidente .../&gt; each.</summary>
	public class CATDataService : RadarBaseDataService
	{
		private class CATCacheAssistant : CacheAssistant<CAT>
		{
			protected override CAT Le(XmlNode node)
			{
				// Missing attributes give an initial report, empty local and description, and
				// houveAfastamento true.
				return new CAT
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					TipoCAT = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoCAT.Inicial),
					DataAcidente = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataAcidente"),
					HorasTrabalhadas = XmlDeserializer.GetSafeHoraAttribute(node, "horasTrabalhadas"),
					Local = XmlDeserializer.GetSafeAttribute(node, "local", ""),
					Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", ""),
					HouveAfastamento = XmlDeserializer.GetSafeBoolAttribute(node, "houveAfastamento", true)
				};
			}

			protected override void Grava(XmlNode node, CAT cat)
			{
				XmlSerializer.UpdateAttribute(node, "id", cat.Id);
				XmlSerializer.UpdateAttribute(node, "tipo", cat.TipoCAT);
				XmlSerializer.UpdateAttribute(node, "dataAcidente", cat.DataAcidente);
				// Hours are read with GetSafeHoraAttribute and written as ToStringHorasMinutos
				// text, so the two formats must stay in step.
				XmlSerializer.UpdateAttribute(node, "horasTrabalhadas", cat.HorasTrabalhadas.ToStringHorasMinutos());
				// A null local or description is stored as an empty attribute.
				XmlSerializer.UpdateAttribute(node, "local", cat.Local ?? "");
				XmlSerializer.UpdateAttribute(node, "descricao", cat.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "houveAfastamento", cat.HouveAfastamento);
			}

			/// <summary>
			/// An Id of 0 marks a new report.
			/// </summary>
			protected override bool EhInclusao(CAT cat)
			{
				return cat.Id == 0;
			}

			protected override void SetId(CAT cat, long id)
			{
				cat.Id = (uint)id;
			}
		}

		private static CATDataService instance;

		public static CATDataService Instance
		{
			get { return instance ?? (instance = new CATDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private CATDataService()
		{
			cache = new XmlObjectCacheAllControl(new CATCacheAssistant(), "cats", "cat", "id");
		}

		public CAT Le(AbreEmpresaResult empresa, uint id)
		{
			// The as cast gives null when the cache returns nothing or an object that isn't a CAT.
			return cache[ArquivoEmpresa(empresa, "cats.xml")].Get(id) as CAT;
		}

		public void Grava(AbreEmpresaResult empresa, CAT cat)
		{
			cache[ArquivoEmpresa(empresa, "cats.xml")].Save(cat.Id, cat);
		}
	}
}
