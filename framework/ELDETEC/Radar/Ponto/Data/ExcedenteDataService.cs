/*
 * Reads and writes the differentiated overtime rules in the company's excedentes.xml, one node per
 * rule keyed by id. The assistant maps the type and the validity months to attributes and each
 * interval to an intervalo child. Rules with Id 0 are new and get a ushort id through IdUshort.
 * The singleton, created on first use, resolves the company's file on each call. Busca returns the
 * rules sorted by id.
 */
using System;
using System.Linq;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Data
{
	/// <summary>
	/// The differentiated overtime rules in excedentes.xml: an &lt;excedente id tipo inicioVigencia
	/// terminoVigencia&gt; ("MM/yyyy") each, its intervals in &lt;intervalo inicio fim/&gt; children ("HH:mm";
	/// no fim: open).
	/// </summary>
	public class ExcedenteDataService : RadarBaseDataService
	{
		private class ExcedenteCacheAssistant : CacheAssistant<Excedente>
		{
			protected override Excedente Le(XmlNode node)
			{
				Excedente excedente = new Excedente
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					TipoExcedente = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoExcedente.Diario),
					InicioVigencia = MesAno.Parse(XmlDeserializer.GetSafeAttribute(node, "inicioVigencia", "")),
					TerminoVigencia = MesAno.Parse(XmlDeserializer.GetSafeAttribute(node, "terminoVigencia", ""))
				};
				foreach (XmlNode intervalo in node.SelectNodes("intervalo"))
				{
					// A missing fim becomes an empty string, and the line below turns that into
					// TimeSpan.MaxValue for an interval with no end.
					string fim = XmlDeserializer.GetSafeAttribute(intervalo, "fim", "");
					excedente.IntervalosRegra.Add(new IntervaloRegra
					{
						HoraInicio = TimeSpan.Parse(XmlDeserializer.GetSafeAttribute(intervalo, "inicio", "00:00")),
						HoraFim = fim.Length == 0 ? TimeSpan.MaxValue : TimeSpan.Parse(fim)
					});
				}
				return excedente;
			}

			protected override void Grava(XmlNode node, Excedente excedente)
			{
				XmlSerializer.UpdateAttribute(node, "id", excedente.Id);
				XmlSerializer.UpdateAttribute(node, "tipo", excedente.TipoExcedente);
				XmlSerializer.UpdateAttribute(node, "inicioVigencia", excedente.InicioVigencia);
				XmlSerializer.UpdateAttribute(node, "terminoVigencia", excedente.TerminoVigencia);
				// The old intervalo children are removed before writing, so intervals taken out of
				// the rule also leave the file.
				XmlSerializer.RemoveChildElements(node, "intervalo");
				foreach (IntervaloRegra intervalo in excedente.IntervalosRegra)
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "intervalo");
					XmlSerializer.UpdateAttribute(filho, "inicio", intervalo.HoraInicio.ToString(@"hh\:mm"));
					// An open interval is written without fim, which Le then reads back as
					// TimeSpan.MaxValue.
					if (!intervalo.EmAberto)
						XmlSerializer.UpdateAttribute(filho, "fim", intervalo.HoraFim.ToString(@"hh\:mm"));
				}
			}

			protected override bool EhInclusao(Excedente excedente)
			{
				return excedente.Id == 0;
			}

			protected override void SetId(Excedente excedente, long id)
			{
				// The cache's long id is narrowed to a ushort by IdUshort, which takes the rule's
				// name for its message.
				excedente.Id = IdUshort(id, "horas extras diferenciadas");
			}
		}

		private static ExcedenteDataService instance;

		public static ExcedenteDataService Instance
		{
			get { return instance ?? (instance = new ExcedenteDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ExcedenteDataService()
		{
			cache = new XmlObjectCacheAllControl(new ExcedenteCacheAssistant(), "excedentes", "excedente", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "excedentes.xml");
		}

		public Excedente[] Busca(AbreEmpresaResult empresa)
		{
			return ((Excedente[])cache[LocalArquivo(empresa)].GetAll(typeof(Excedente))).OrderBy(e => e.Id).ToArray();
		}

		/// <summary>A new rule (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, Excedente excedente)
		{
			// Rule Id 0 goes through EhInclusao as new, and any other id replaces the stored rule.
			cache[LocalArquivo(empresa)].Save(excedente.Id, excedente);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
