using System;
using WK;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>
	/// An interval of a differentiated overtime rule: the overtime hours from HoraInicio up to
	/// HoraFim; an interval with no end (open) has HoraFim = TimeSpan.MaxValue.
	/// </summary>
	public class IntervaloRegra : WKObject
	{
		public TimeSpan HoraInicio { get; set; }

		public TimeSpan HoraFim { get; set; }

		public bool EmAberto
		{
			get { return HoraFim == TimeSpan.MaxValue; }
		}

		public override bool Equals(object obj)
		{
			IntervaloRegra outro = obj as IntervaloRegra;
			return outro != null && outro.HoraInicio == HoraInicio && outro.HoraFim == HoraFim;
		}

		public override int GetHashCode()
		{
			return HoraInicio.GetHashCode() ^ HoraFim.GetHashCode();
		}
	}
}
