/*
 * Keeps a company's time-keeping incidents in ocorrenciasPonto.xml through a per-file XML cache.
 * The nested assistant maps each <ocorrenciaPonto> element to an OcorrenciaPonto and back. Busca
 * filters and sorts the incidents, and Grava and Exclui write or delete single records by id.
 */
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Data
{
	/// <summary>
	/// The company's time-keeping incidents in ocorrenciasPonto.xml: an &lt;ocorrenciaPonto id
	/// idFuncionario data horaInicial horaFinal idHistorico/&gt; each.
	/// </summary>
	public class OcorrenciaPontoDataService : RadarBaseDataService
	{
		private class OcorrenciaPontoCacheAssistant : CacheAssistant<OcorrenciaPonto>
		{
			protected override OcorrenciaPonto Le(XmlNode node)
			{
				return new OcorrenciaPonto
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario"),
					Data = XmlDeserializer.GetSafeDateAttribute(node, "data"),
					HoraInicial = XmlDeserializer.GetSafeHoraAttribute(node, "horaInicial"),
					HoraFinal = XmlDeserializer.GetSafeHoraAttribute(node, "horaFinal"),
					IdHistorico = XmlDeserializer.GetSafeUshortAttribute(node, "idHistorico")
				};
			}

			protected override void Grava(XmlNode node, OcorrenciaPonto ocorrencia)
			{
				XmlSerializer.UpdateAttribute(node, "id", ocorrencia.Id);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", ocorrencia.IdFuncionario);
				XmlSerializer.UpdateAttribute(node, "data", ocorrencia.Data);
				XmlSerializer.UpdateAttribute(node, "horaInicial", ocorrencia.HoraInicial.ToString());
				XmlSerializer.UpdateAttribute(node, "horaFinal", ocorrencia.HoraFinal.ToString());
				// Unlike a punch, an incident writes idHistorico even when it is 0.
				XmlSerializer.UpdateAttribute(node, "idHistorico", ocorrencia.IdHistorico);
			}

			protected override bool EhInclusao(OcorrenciaPonto ocorrencia)
			{
				// Id 0 marks a new incident; SetId then stores the id the cache passes, cast to
				// uint.
				return ocorrencia.Id == 0;
			}

			protected override void SetId(OcorrenciaPonto ocorrencia, long id)
			{
				ocorrencia.Id = (uint)id;
			}
		}

		private static OcorrenciaPontoDataService instance;

		public static OcorrenciaPontoDataService Instance
		{
			get { return instance ?? (instance = new OcorrenciaPontoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private OcorrenciaPontoDataService()
		{
			cache = new XmlObjectCacheAllControl(new OcorrenciaPontoCacheAssistant(), "ocorrenciasPonto", "ocorrenciaPonto", "id");
		}

		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "ocorrenciasPonto.xml");
		}

		/// <summary>The incidents the filter keeps, by employee, date and start.</summary>
		public OcorrenciaPonto[] Busca(AbreEmpresaResult empresa, OcorrenciaPontoFiltro filtro)
		{
			// The filter is applied to every record in the file first; the records that pass are
			// then ordered by employee, date and start time, with the start compared as a
			// TimeSpan. For example, employee 4 on one day at 13:00 and 08:00, plus employee 2,
			// come out as 2, then 4 at 08:00, then 4 at 13:00.
			return ((OcorrenciaPonto[])cache[Arquivo(empresa)].GetAll(typeof(OcorrenciaPonto))).Where(filtro.EhValido)
				.OrderBy(o => o.IdFuncionario).ThenBy(o => o.Data).ThenBy(o => o.HoraInicial.ToTimeSpan()).ToArray();
		}

		/// <summary>Saves the incident; a new one gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, ref OcorrenciaPonto ocorrencia)
		{
			cache[Arquivo(empresa)].Save(ocorrencia.Id, ocorrencia);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			// Returns whatever the cache's Delete reports for that id.
			return cache[Arquivo(empresa)].Delete(id);
		}
	}
}
