using System;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Ponto.Biz.Relatorios
{
	/// <summary>
	/// What the time-keeping reports on the stored apurações filter by: the days (InicioPeriodo to FinalPeriodo), the
	/// employees and the situations (none: all).
	/// </summary>
	public class FiltroPeriodoPonto : FiltroBaseWKRel
	{
		public DateTime InicioPeriodo { get; set; }

		public DateTime FinalPeriodo { get; set; }

		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public ushort[] IdsSituacoes { get; set; } = new ushort[0];
	}
}
