using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The dates of a vacation granted (an employee's, CalculoFerias, or a collective one,
	/// FeriasColetivas): the days of rest from DataInicio to DataTermino, the sold days (abono
	/// pecuniário) with their period, the return and payment dates, and how it is paid.
	/// </summary>
	[Serializable]
	public abstract class DefinicaoPeriodoFerias
	{
		/// <summary>The calculation (TipoFolha.Ferias) that paid it; 0 while not calculated.</summary>
		public uint IdCalculo { get; set; }

		public DateTime DataInicio { get; set; }

		public DateTime DataTermino { get; set; }

		public decimal DiasGozo { get; set; }

		public DateTime DataInicioAbonoPecuniario { get; set; }

		public DateTime DataTerminoAbonoPecuniario { get; set; }

		public decimal DiasAbonoPecuniario { get; set; }

		/// <summary>The first working day after the rest.</summary>
		public DateTime DataRetorno { get; set; }

		public DateTime DataPagamento { get; set; }

		/// <summary>Pays the first instalment of the 13th salary with the vacation.</summary>
		public bool Adiantar13Salario { get; set; }

		/// <summary>A simulation: its calculation is marked simulated and the period's balance is not used.</summary>
		public bool Simulado { get; set; }

		/// <summary>MP 927/2020: the third on vacation is paid later, up to the 13th salary's date.</summary>
		public bool CalculoMP927Ferias { get; set; }

		/// <summary>The receipt may be seen on the web (Radar Web).</summary>
		public bool LiberarRadarWeb { get; set; }

		/// <summary>The start of the rest, or of the sold days when there is no rest.</summary>
		public DateTime DataInicioPeriodoFerias
		{
			get { return DataInicio != DateTime.MinValue ? DataInicio : DataInicioAbonoPecuniario; }
		}

		/// <summary>The end date of a period of the days given from its start (days counted with the start day).</summary>
		public static DateTime GetDataTermino(DateTime inicio, decimal dias)
		{
			if (inicio == DateTime.MinValue || dias <= 0)
				return DateTime.MinValue;
			return inicio.AddDays((double)dias - 1);
		}
	}
}
