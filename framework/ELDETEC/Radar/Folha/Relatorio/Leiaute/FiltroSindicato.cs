using System;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The filter of the report of a union's employees (SIN): the union (0: any) and the date they work on (none: today).</summary>
	public class FiltroSindicato
	{
		public ushort IdSindicato { get; set; }

		public DateTime DataVigencia { get; set; }
	}
}
