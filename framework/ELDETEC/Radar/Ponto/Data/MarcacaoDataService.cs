/*
 * Stores a company's punches in marcacoes.xml, one <marcacao> element per punch, through a
 * per-file XML cache. The nested assistant converts elements to Marcacao objects and back, and
 * treats a punch with Id 0 as new. Busca returns all the punches in time order.
 */
using System;
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Data
{
	/// <summary>
	/// The employees' punches in marcacoes.xml: a &lt;marcacao id idFuncionario data hora ("HH:mm")
	/// idRep nsr idHistorico/&gt; each (idHistorico only on a punch the apuração set aside).
	/// </summary>
	public class MarcacaoDataService : RadarBaseDataService
	{
		private class MarcacaoCacheAssistant : CacheAssistant<Marcacao>
		{
			protected override Marcacao Le(XmlNode node)
			{
				return new Marcacao
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario"),
					Data = XmlDeserializer.GetSafeDateAttribute(node, "data"),
					Hora = TimeSpan.Parse(XmlDeserializer.GetSafeAttribute(node, "hora", "00:00")),
					IdRep = XmlDeserializer.GetSafeUshortAttribute(node, "idRep"),
					Nsr = XmlDeserializer.GetSafeUintAttribute(node, "nsr"),
					IdHistorico = XmlDeserializer.GetSafeUshortAttribute(node, "idHistorico")
				};
			}

			protected override void Grava(XmlNode node, Marcacao marcacao)
			{
				XmlSerializer.UpdateAttribute(node, "id", marcacao.Id);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", marcacao.IdFuncionario);
				XmlSerializer.UpdateAttribute(node, "data", marcacao.Data.Date);
				// Only hours and minutes are kept: a Hora of 08:05:30 is saved as "08:05" and
				// reads back without its seconds.
				XmlSerializer.UpdateAttribute(node, "hora", marcacao.Hora.ToString(@"hh\:mm"));
				XmlSerializer.UpdateAttribute(node, "idRep", marcacao.IdRep);
				XmlSerializer.UpdateAttribute(node, "nsr", marcacao.Nsr);
				// An IdHistorico of 0 removes the attribute, so a punch that is no longer set
				// aside loses the mark from an earlier save.
				if (marcacao.IdHistorico != 0)
					XmlSerializer.UpdateAttribute(node, "idHistorico", marcacao.IdHistorico);
				else
					XmlSerializer.RemoveAttribute(node, "idHistorico");
			}

			protected override bool EhInclusao(Marcacao marcacao)
			{
				return marcacao.Id == 0;
			}

			protected override void SetId(Marcacao marcacao, long id)
			{
				marcacao.Id = (uint)id;
			}
		}

		private static MarcacaoDataService instance;

		public static MarcacaoDataService Instance
		{
			get { return instance ?? (instance = new MarcacaoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private MarcacaoDataService()
		{
			cache = new XmlObjectCacheAllControl(new MarcacaoCacheAssistant(), "marcacoes", "marcacao", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "marcacoes.xml");
		}

		public Marcacao[] Busca(AbreEmpresaResult empresa)
		{
			// Sorted by date, then by time of day; OrderBy is stable, so punches with equal date
			// and time keep the cache's order. For example, punches on the same day at 17:00 and
			// 08:00 come back with 08:00 first.
			return ((Marcacao[])cache[LocalArquivo(empresa)].GetAll(typeof(Marcacao))).OrderBy(m => m.Data).ThenBy(m => m.Hora).ToArray();
		}

		/// <summary>A new punch (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, Marcacao marcacao)
		{
			cache[LocalArquivo(empresa)].Save(marcacao.Id, marcacao);
		}
	}
}
