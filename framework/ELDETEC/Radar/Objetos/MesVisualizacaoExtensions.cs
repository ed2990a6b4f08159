using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The months of PeriodoMovimentacaoBloqueio (InicioVisualizacao, TerminoVisualizacao) are
	/// kept as a date in the month; these read them as the month they name: its first and last
	/// day and its year.
	/// </summary>
	public static class MesVisualizacaoExtensions
	{
		extension(DateTime mes)
		{
			/// <summary>The first day of the month (DateTime.MinValue for a zero date).</summary>
			public DateTime DataInicial
			{
				get { return new DateTime(mes.Year, mes.Month, 1); }
			}

			/// <summary>The last day of the month, at its last moment.</summary>
			public DateTime DataFinal
			{
				get { return new DateTime(mes.Year, mes.Month, DateTime.DaysInMonth(mes.Year, mes.Month)).AddTicks(TimeSpan.TicksPerDay - 1); }
			}

			public int Ano
			{
				get { return mes.Year; }
			}
		}
	}
}
