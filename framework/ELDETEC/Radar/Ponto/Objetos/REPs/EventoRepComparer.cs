using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Ponto.Objetos.REPs
{
	/// <summary>Two events of a REP are the same when they have the same moment and code.</summary>
	public class EventoRepComparer : IEqualityComparer<EventoRep>
	{
		public bool Equals(EventoRep x, EventoRep y)
		{
			if (ReferenceEquals(x, y))
				return true;
			if (x == null || y == null)
				return false;
			return x.Data == y.Data && String.Equals(x.Codigo, y.Codigo);
		}

		public int GetHashCode(EventoRep evento)
		{
			return evento.Data.GetHashCode() ^ (evento.Codigo ?? "").GetHashCode();
		}
	}
}
