using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O período aberto para cálculos: históricos com início antes de DataInicial pertencem a
	/// períodos já calculados.
	/// </summary>
	public class LimitesCalculos
	{
		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; } = DateTime.MaxValue;
	}
}
