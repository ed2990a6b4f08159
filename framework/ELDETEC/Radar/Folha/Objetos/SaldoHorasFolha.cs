using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The hours of an employee's scale in a payroll period, and his hours of a day as a monthly-paid worker.</summary>
	public class SaldoHorasFolha
	{
		/// <summary>An amount of hours, in hours and fractions.</summary>
		public class Horas
		{
			public Horas(decimal totalHoras)
			{
				TotalHoras = totalHoras;
			}

			public decimal TotalHoras { get; private set; }
		}

		public SaldoHorasFolha(DateTime inicio, DateTime fim, Horas horasTotaisEscala, decimal horasDiaMensalista)
		{
			Inicio = inicio;
			Fim = fim;
			HorasTotaisEscala = horasTotaisEscala;
			HorasDiaMensalista = horasDiaMensalista;
		}

		public DateTime Inicio { get; private set; }

		public DateTime Fim { get; private set; }

		/// <summary>The hours the employee's scale holds in the period.</summary>
		public Horas HorasTotaisEscala { get; private set; }

		/// <summary>The hours of a day of the scale (those a monthly-paid worker's day is worth).</summary>
		public decimal HorasDiaMensalista { get; private set; }
	}
}
