using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um horário de trabalho da empresa. Os horários do sistema (Sistema) são os que o próprio
	/// programa cria, como folga e compensado. Its shifts (TurnoHorario) are kept in the order
	/// given; their hours add up to the timetable's total.
	/// </summary>
	[Serializable]
	public class Horario
	{
		private List<TurnoHorario> turnos = new List<TurnoHorario>();

		public Horario()
		{
		}

		/// <summary>A copy of the timetable, with copies of its shifts.</summary>
		public Horario(Horario horario)
		{
			Id = horario.Id;
			Codigo = horario.Codigo;
			Descricao = horario.Descricao;
			Sistema = horario.Sistema;
			TipoHorarioSistema = horario.TipoHorarioSistema;
			TipoMarcacao = horario.TipoMarcacao;
			TipoDiaBaseApuracao = horario.TipoDiaBaseApuracao;
			ToleranciaMaxExtrasFaltasFixo = horario.ToleranciaMaxExtrasFaltasFixo;
			ToleranciaMaxExtrasFaltasFlexivel = horario.ToleranciaMaxExtrasFaltasFlexivel;
			ToleranciaFaltasEntradaSaidaMov = horario.ToleranciaFaltasEntradaSaidaMov;
			turnos = horario.turnos.Select(t => t.Copia()).ToList();
		}

		public ushort Id { get; set; }

		public ushort Codigo { get; set; }

		public string Descricao { get; set; }

		public bool Sistema { get; set; }

		/// <summary>Normal for the company's own timetables; a system one's kind (Folga, Descanso...).</summary>
		public TipoHorarioSistema TipoHorarioSistema { get; set; }

		public TipoMarcacaoHorario TipoMarcacao { get; set; }

		public TipoDiaBaseApuracao TipoDiaBaseApuracao { get; set; }

		/// <summary>The most a fixed-time mark may differ from its time before it counts as extra or missing time.</summary>
		public TimeSpan ToleranciaMaxExtrasFaltasFixo { get; set; }

		/// <summary>The same for a flexible timetable.</summary>
		public TimeSpan ToleranciaMaxExtrasFaltasFlexivel { get; set; }

		/// <summary>The same for a timetable marked only at entry and exit.</summary>
		public TimeSpan ToleranciaFaltasEntradaSaidaMov { get; set; }

		/// <summary>The hours of all the shifts.</summary>
		public Hora TotalHoras
		{
			get { return new Hora(new TimeSpan(turnos.Sum(t => t.TotalHoras.ToTimeSpan().Ticks))); }
		}

		/// <summary>TotalHoras as "HH:mm".</summary>
		public string TotalHorasFormatado
		{
			get { return TotalHoras.ToString(); }
		}

		/// <summary>The shifts, in their order (an import's group of shifts adds to it).</summary>
		public List<TurnoHorario> Turnos
		{
			get { return turnos; }
		}

		public TurnoHorario[] GetTurnosHorario()
		{
			return turnos.ToArray();
		}

		/// <summary>Puts the shift in place of the one at indice; an indice out of the list adds it at the end.</summary>
		public void AdicionaTurnoHorario(int indice, TurnoHorario turno)
		{
			if (indice >= 0 && indice < turnos.Count)
				turnos[indice] = turno;
			else
				turnos.Add(turno);
		}

		public void AdicionaTurnoHorario(IEnumerable<TurnoHorario> turnosHorario)
		{
			turnos.AddRange(turnosHorario);
		}

		public void RemoveTurnoHorario(int indice)
		{
			turnos.RemoveAt(indice);
		}

		public void LimpaTurnosHorario()
		{
			turnos.Clear();
		}

		/// <summary>Whether the tolerance before an entry lies outside every shift but the one at indice.</summary>
		public bool IsAntesInicioPeriodoValido(Hora antesInicio, int indice)
		{
			return !DentroDeOutroTurno(antesInicio, indice);
		}

		/// <summary>Whether the tolerance after an exit lies outside every shift but the one at indice.</summary>
		public bool IsAposFimPeriodoValido(Hora aposFim, int indice)
		{
			return !DentroDeOutroTurno(aposFim, indice);
		}

		private bool DentroDeOutroTurno(Hora hora, int indice)
		{
			TimeSpan valor = hora.ToTimeSpan();
			for (int i = 0; i < turnos.Count; i++)
			{
				if (i != indice && valor > turnos[i].HoraInicio.ToTimeSpan() && valor < turnos[i].HoraFim.ToTimeSpan())
					return true;
			}
			return false;
		}
	}
}
