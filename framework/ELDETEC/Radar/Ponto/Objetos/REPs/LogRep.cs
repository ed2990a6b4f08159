using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Ponto.Objetos.REPs
{
	/// <summary>
	/// The log of a REP: its events and the PIS of the employees it holds (each once).
	/// </summary>
	[Serializable]
	public class LogRep
	{
		public LogRep()
		{
			EventosRep = new List<EventoRep>();
			Funcionarios = new List<string>();
		}

		public LogRep(ushort idRep, List<EventoRep> eventosRep, List<string> funcionarios)
		{
			IdRep = idRep;
			EventosRep = eventosRep;
			Funcionarios = funcionarios.Distinct().ToList();
		}

		public ushort IdRep { get; set; }

		public List<EventoRep> EventosRep { get; set; }

		public List<string> Funcionarios { get; set; }
	}
}
