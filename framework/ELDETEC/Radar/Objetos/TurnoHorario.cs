using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// One shift of a timetable: its entry and exit times, the tolerances before and after each
	/// (the marks accepted around them) and whether each mark is pre-marked. Once adjusted
	/// (AjustaTurnoHorario) the times count from the midnight that starts the shift, so a shift
	/// that passes midnight ends after 24:00; the ...Formatado values are the times of day.
	/// </summary>
	[Serializable]
	public class TurnoHorario
	{
		private static readonly TimeSpan Dia = TimeSpan.FromDays(1);

		public Hora HoraInicio { get; set; }

		public Hora AntesInicio { get; set; }

		public Hora AposInicio { get; set; }

		public bool PreAssinalarInicio { get; set; }

		public Hora HoraFim { get; set; }

		public Hora AntesFim { get; set; }

		public Hora AposFim { get; set; }

		public bool PreAssinalarFim { get; set; }

		public Hora HoraInicioFormatado
		{
			get { return HoraDoDia(HoraInicio); }
		}

		public Hora AntesInicioFormatado
		{
			get { return HoraDoDia(AntesInicio); }
		}

		public Hora AposInicioFormatado
		{
			get { return HoraDoDia(AposInicio); }
		}

		public Hora HoraFimFormatado
		{
			get { return HoraDoDia(HoraFim); }
		}

		public Hora AntesFimFormatado
		{
			get { return HoraDoDia(AntesFim); }
		}

		public Hora AposFimFormatado
		{
			get { return HoraDoDia(AposFim); }
		}

		/// <summary>The hours from entry to exit.</summary>
		public Hora TotalHoras
		{
			get { return new Hora(HoraFim.ToTimeSpan() - HoraInicio.ToTimeSpan()); }
		}

		public bool IsAntesInicioValido
		{
			get { return AntesInicio.ToTimeSpan() <= HoraInicio.ToTimeSpan(); }
		}

		public bool IsAposInicioValido
		{
			get { return AposInicio.ToTimeSpan() >= HoraInicio.ToTimeSpan(); }
		}

		public bool IsAntesFimValido
		{
			get { return AntesFim.ToTimeSpan() <= HoraFim.ToTimeSpan(); }
		}

		public bool IsAposFimValido
		{
			get { return AposFim.ToTimeSpan() >= HoraFim.ToTimeSpan(); }
		}

		/// <summary>
		/// Takes the times typed as times of day: a shift whose exit is earlier than its entry
		/// passes midnight, so its exit, and every time after the entry that is earlier than it
		/// (the tolerance after the entry and both tolerances of the exit), move to the next day.
		/// </summary>
		public void AjustaTurnoHorario()
		{
			HoraInicio = HoraDoDia(HoraInicio);
			AntesInicio = HoraDoDia(AntesInicio);
			AposInicio = HoraDoDia(AposInicio);
			HoraFim = HoraDoDia(HoraFim);
			AntesFim = HoraDoDia(AntesFim);
			AposFim = HoraDoDia(AposFim);

			if (HoraFim.ToTimeSpan() >= HoraInicio.ToTimeSpan())
				return;
			HoraFim = DiaSeguinte(HoraFim);
			AposInicio = DiaSeguinte(AposInicio);
			AntesFim = DiaSeguinte(AntesFim);
			AposFim = DiaSeguinte(AposFim);
		}

		private Hora DiaSeguinte(Hora hora)
		{
			return hora.ToTimeSpan() < HoraInicio.ToTimeSpan() ? new Hora(hora.ToTimeSpan() + Dia) : hora;
		}

		private static Hora HoraDoDia(Hora hora)
		{
			return new Hora(TimeSpan.FromTicks(hora.ToTimeSpan().Ticks % Dia.Ticks));
		}

		internal TurnoHorario Copia()
		{
			return (TurnoHorario)MemberwiseClone();
		}
	}
}
