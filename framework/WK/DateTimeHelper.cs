using System;

namespace WK
{
	/// <summary>
	/// O relógio dos programas.
	/// </summary>
	public static class DateTimeHelper
	{
		public static DateTime Now
		{
			get { return DataFixa.HasValue ? DataFixa.Value + DateTime.Now.TimeOfDay : DateTime.Now; }
		}

		public static DateTime Today
		{
			get { return DataFixa ?? DateTime.Today; }
		}

		/// <summary>
		/// The day the programs take for today when the variable RADAR_HOJE gives one (yyyy-MM-dd), to
		/// check what they do on a given day; else none.
		/// </summary>
		private static DateTime? DataFixa
		{
			get
			{
				DateTime data;
				return DateTime.TryParseExact(Environment.GetEnvironmentVariable("RADAR_HOJE"), "yyyy-MM-dd",
					System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out data) ? data : (DateTime?)null;
			}
		}

		/// <summary>Whether both dates fall in the same month of the same year.</summary>
		public static bool MesmoMesAno(DateTime data1, DateTime data2)
		{
			return data1.Year == data2.Year && data1.Month == data2.Month;
		}

		/// <summary>Se a data é a "zerada" (sem data informada).</summary>
		/// <summary>The whole years from nascimento to data (a birthday not yet reached in its year does not count).</summary>
		public static int GetIdade(this DateTime nascimento, DateTime data)
		{
			int anos = data.Year - nascimento.Year;
			if (data.Month < nascimento.Month || (data.Month == nascimento.Month && data.Day < nascimento.Day))
				anos--;
			return anos;
		}

		/// <summary>The date and time as dd/MM/yyyy HH:mm:ss; an empty date gives "".</summary>
		public static string FormatDateTimeWithHourToString(this DateTime data)
		{
			return EhDataZerada(data) ? string.Empty : data.ToString("dd/MM/yyyy HH:mm:ss");
		}

		public static bool EhDataZerada(this DateTime data)
		{
			return data.Date == DateTime.MinValue;
		}

		/// <summary>
		/// O tempo de inicio a termino; um termino sem hora conta o dia inteiro (10/05 a 10/05: 1 dia).
		/// </summary>
		public static TimeSpan TempoDiferenca(DateTime inicio, DateTime termino)
		{
			if (termino.TimeOfDay == TimeSpan.Zero)
				termino = termino.AddDays(1);
			return termino - inicio;
		}

		/// <summary>Se a data (sem a hora) está entre inicio e fim, inclusive.</summary>
		/// <summary>The earlier of the two dates.</summary>
		public static DateTime MaiorData(DateTime data1, DateTime data2)
		{
			return data1 >= data2 ? data1 : data2;
		}

		public static DateTime MenorData(DateTime data1, DateTime data2)
		{
			return data1 <= data2 ? data1 : data2;
		}

		/// <summary>The days from inicio to termino (negative when termino comes first).</summary>
		public static double DiasDiferenca(this DateTime inicio, DateTime termino)
		{
			return (termino.Date - inicio.Date).TotalDays;
		}

		public static bool DataNoPeriodo(this DateTime data, DateTime inicio, DateTime fim)
		{
			return data.Date >= inicio.Date && data.Date <= fim.Date;
		}

		/// <summary>
		/// Se o instante (data e hora) está entre inicio e fim, os dois inclusive; um fim zerado é um
		/// período em aberto.
		/// </summary>
		public static bool DataHoraNoPeriodo(this DateTime data, DateTime inicio, DateTime fim)
		{
			return data >= inicio && (EhDataZerada(fim) || data <= fim);
		}

		/// <summary>O próximo dia da semana a partir da data (a própria data quando já é esse dia).</summary>
		public static DateTime LocalizaDiaSemanaSeguinte(DateTime data, DayOfWeek diaSemana)
		{
			return data.Date.AddDays(((int)diaSemana - (int)data.DayOfWeek + 7) % 7);
		}

		/// <summary>
		/// Se os períodos inicio-termino e inicial-final têm um instante em comum; um termino ou final
		/// zerado é um período em aberto.
		/// </summary>
		public static bool TemInterseccaoPeriodo(this DateTime inicio, DateTime termino, DateTime inicial, DateTime final)
		{
			if (EhDataZerada(termino))
				termino = DateTime.MaxValue;
			if (EhDataZerada(final))
				final = DateTime.MaxValue;
			return inicio <= final && inicial <= termino;
		}
	}
}
