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
			get { return DateTime.Now; }
		}

		public static DateTime Today
		{
			get { return DateTime.Today; }
		}

		/// <summary>Se a data é a "zerada" (sem data informada).</summary>
		/// <summary>The whole years from nascimento to data (a birthday not yet reached in its year does not count).</summary>
		public static int GetIdade(DateTime nascimento, DateTime data)
		{
			int anos = data.Year - nascimento.Year;
			if (data.Month < nascimento.Month || (data.Month == nascimento.Month && data.Day < nascimento.Day))
				anos--;
			return anos;
		}

		public static bool EhDataZerada(DateTime data)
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
		public static bool DataNoPeriodo(DateTime data, DateTime inicio, DateTime fim)
		{
			return data.Date >= inicio.Date && data.Date <= fim.Date;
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
