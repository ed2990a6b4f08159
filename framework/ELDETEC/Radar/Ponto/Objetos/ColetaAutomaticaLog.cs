using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>
	/// What one automatic collection of a REP did: the day, how many punches were imported and how
	/// many were left out, and the occurrences (why).
	/// </summary>
	[Serializable]
	public class ColetaAutomaticaLog
	{
		public ColetaAutomaticaLog()
		{
			Ocorrencias = new List<string>();
		}

		public uint Id { get; set; }

		public ushort IdRep { get; set; }

		public DateTime Data { get; set; }

		public int Importadas { get; set; }

		public int Ignoradas { get; set; }

		public List<string> Ocorrencias { get; set; }
	}
}
