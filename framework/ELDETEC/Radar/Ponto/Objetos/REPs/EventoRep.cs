using System;

namespace ELDETEC.Radar.Ponto.Objetos.REPs
{
	/// <summary>An event of a REP's own log (switched on, paper out, ...): when, its code and text.</summary>
	[Serializable]
	public class EventoRep
	{
		public DateTime Data { get; set; }

		public string Codigo { get; set; } = string.Empty;

		public string Descricao { get; set; } = string.Empty;
	}
}
