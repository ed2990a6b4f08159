/*
 * Stores the company's work timetables in horarios.xml. The nested assistant maps each <horario>
 * element, with its tolerances and a <turnos> list of shifts, to a Horario and back. The service
 * exposes list, read, save and delete through a cache keyed by the file path. Tolerances are
 * TimeSpan in memory but are written as Hora values, converted in both directions.
 */
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Horários de trabalho da empresa em horarios.xml: &lt;horarios&gt; com um
	/// &lt;horario id codigo descricao sistema tipoSistema tipoMarcacao diaBase toleranciaFixo
	/// toleranciaFlexivel toleranciaEntradaSaida&gt; por horário, seus turnos em
	/// &lt;turnos&gt;&lt;turno inicio antesInicio aposInicio preAssinalarInicio fim antesFim aposFim
	/// preAssinalarFim/&gt;.
	/// </summary>
	public class HorarioDataService : RadarBaseDataService
	{
		private class HorarioCacheAssistant : CacheAssistant<Horario>
		{
			protected override Horario Le(XmlNode node)
			{
				Horario horario = new Horario();
				horario.Id = XmlDeserializer.GetSafeUshortAttribute(node, "id");
				// Codigo is read separately from Id: Id is the file key, and Codigo is a second
				// ushort value.
				horario.Codigo = XmlDeserializer.GetSafeUshortAttribute(node, "codigo");
				horario.Descricao = XmlDeserializer.GetSafeAttribute(node, "descricao", "");
				horario.Sistema = XmlDeserializer.GetSafeBoolAttribute(node, "sistema");
				horario.TipoHorarioSistema = XmlDeserializer.GetSafeEnumAttribute(node, "tipoSistema", TipoHorarioSistema.Normal);
				horario.TipoMarcacao = XmlDeserializer.GetSafeEnumAttribute(node, "tipoMarcacao", TipoMarcacaoHorario.PontoFixo);
				horario.TipoDiaBaseApuracao = XmlDeserializer.GetSafeEnumAttribute(node, "diaBase", TipoDiaBaseApuracao.DiaEntrada);
				// Tolerances come in as Hora and are turned into TimeSpan. Grava wraps them back
				// in new Hora(...), so the two conversions must stay paired.
				horario.ToleranciaMaxExtrasFaltasFixo = XmlDeserializer.GetSafeHoraAttribute(node, "toleranciaFixo").ToTimeSpan();
				horario.ToleranciaMaxExtrasFaltasFlexivel = XmlDeserializer.GetSafeHoraAttribute(node, "toleranciaFlexivel").ToTimeSpan();
				horario.ToleranciaFaltasEntradaSaidaMov = XmlDeserializer.GetSafeHoraAttribute(node, "toleranciaEntradaSaida").ToTimeSpan();
				// The XPath reaches shifts only through the <turnos> wrapper. A timetable saved
				// with no shifts has no wrapper, so it reads back with none.
				foreach (XmlNode t in node.SelectNodes("turnos/turno"))
				{
					horario.AdicionaTurnoHorario(-1, new TurnoHorario
					{
						HoraInicio = XmlDeserializer.GetSafeHoraAttribute(t, "inicio"),
						AntesInicio = XmlDeserializer.GetSafeHoraAttribute(t, "antesInicio"),
						AposInicio = XmlDeserializer.GetSafeHoraAttribute(t, "aposInicio"),
						PreAssinalarInicio = XmlDeserializer.GetSafeBoolAttribute(t, "preAssinalarInicio"),
						HoraFim = XmlDeserializer.GetSafeHoraAttribute(t, "fim"),
						AntesFim = XmlDeserializer.GetSafeHoraAttribute(t, "antesFim"),
						AposFim = XmlDeserializer.GetSafeHoraAttribute(t, "aposFim"),
						PreAssinalarFim = XmlDeserializer.GetSafeBoolAttribute(t, "preAssinalarFim")
					});
				}
				return horario;
			}

			protected override void Grava(XmlNode node, Horario horario)
			{
				XmlSerializer.UpdateAttribute(node, "id", horario.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", horario.Codigo);
				XmlSerializer.UpdateAttribute(node, "descricao", horario.Descricao ?? "");
				XmlSerializer.UpdateAttribute(node, "sistema", horario.Sistema);
				// Normal is left out of the file. It is also the default Le passes for
				// tipoSistema, so the value survives the round trip.
				if (horario.TipoHorarioSistema != TipoHorarioSistema.Normal)
					XmlSerializer.UpdateAttribute(node, "tipoSistema", horario.TipoHorarioSistema);
				XmlSerializer.UpdateAttribute(node, "tipoMarcacao", horario.TipoMarcacao);
				XmlSerializer.UpdateAttribute(node, "diaBase", horario.TipoDiaBaseApuracao);
				XmlSerializer.UpdateAttribute(node, "toleranciaFixo", new Hora(horario.ToleranciaMaxExtrasFaltasFixo));
				XmlSerializer.UpdateAttribute(node, "toleranciaFlexivel", new Hora(horario.ToleranciaMaxExtrasFaltasFlexivel));
				XmlSerializer.UpdateAttribute(node, "toleranciaEntradaSaida", new Hora(horario.ToleranciaFaltasEntradaSaidaMov));

				// The whole <turnos> block is removed and rebuilt from GetTurnosHorario, so the
				// file mirrors the current shift list in its order.
				XmlSerializer.RemoveChildElements(node, "turnos");
				TurnoHorario[] turnosHorario = horario.GetTurnosHorario();
				// With no shifts, no empty <turnos> element is written.
				if (turnosHorario.Length > 0)
				{
					XmlNode turnos = XmlSerializer.CreateChildElement(node, "turnos");
					foreach (TurnoHorario turno in turnosHorario)
					{
						XmlNode t = XmlSerializer.CreateChildElement(turnos, "turno");
						XmlSerializer.UpdateAttribute(t, "inicio", turno.HoraInicio);
						XmlSerializer.UpdateAttribute(t, "antesInicio", turno.AntesInicio);
						XmlSerializer.UpdateAttribute(t, "aposInicio", turno.AposInicio);
						XmlSerializer.UpdateAttribute(t, "preAssinalarInicio", turno.PreAssinalarInicio);
						XmlSerializer.UpdateAttribute(t, "fim", turno.HoraFim);
						XmlSerializer.UpdateAttribute(t, "antesFim", turno.AntesFim);
						XmlSerializer.UpdateAttribute(t, "aposFim", turno.AposFim);
						XmlSerializer.UpdateAttribute(t, "preAssinalarFim", turno.PreAssinalarFim);
					}
				}
			}

			protected override bool EhInclusao(Horario horario)
			{
				return horario.Id == 0;
			}

			protected override void SetId(Horario horario, long id)
			{
				// Unlike the plain cast in HistoricoDataService, the id goes through IdUshort with
				// a label naming the records.
				horario.Id = IdUshort(id, "horários");
			}
		}

		private static HorarioDataService instance;

		public static HorarioDataService Instance
		{
			get { return instance ?? (instance = new HorarioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private HorarioDataService()
		{
			cache = new XmlObjectCacheAllControl(new HorarioCacheAssistant(), "horarios", "horario", "id");
		}

		/// <summary>
		/// Each company has its own file, resolved by ArquivoEmpresa.
		/// </summary>
		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "horarios.xml");
		}

		public Horario[] Busca(AbreEmpresaResult empresa)
		{
			return (Horario[])cache[LocalArquivo(empresa)].GetAll(typeof(Horario));
		}

		public Horario Le(AbreEmpresaResult empresa, ushort id)
		{
			// The ushort id is the key attribute of the <horario> element.
			return (Horario)cache[LocalArquivo(empresa)].Get(id);
		}

		/// <summary>A new timetable (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, ref Horario horario)
		{
			// The ref parameter is not reassigned here; the object itself is what gets saved.
			cache[LocalArquivo(empresa)].Save(horario.Id, horario);
		}

		public bool Exclui(AbreEmpresaResult empresa, ushort id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
