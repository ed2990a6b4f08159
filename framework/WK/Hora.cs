using System;
using System.Globalization;

namespace WK
{
	/// <summary>
	/// An amount of hours and minutes (a time of day or a duration), written "HH:mm"; the hours
	/// may pass 24.
	/// </summary>
	public struct Hora : IEquatable<Hora>
	{
		public static readonly Hora Zero = new Hora(TimeSpan.Zero);

		/// <summary>The time of day now (hours and minutes).</summary>
		public static Hora Atual
		{
			get { return new Hora(DateTime.Now); }
		}

		private readonly TimeSpan valor;

		public Hora(TimeSpan valor)
		{
			this.valor = valor;
		}

		public Hora(int horas, int minutos, int segundos)
			: this(new TimeSpan(horas, minutos, segundos))
		{
		}

		/// <summary>The time of day of a date.</summary>
		public Hora(DateTime data)
			: this(new TimeSpan(data.Hour, data.Minute, 0))
		{
		}

		public static bool operator <(Hora a, Hora b)
		{
			return a.valor < b.valor;
		}

		public static bool operator >(Hora a, Hora b)
		{
			return a.valor > b.valor;
		}

		/// <summary>An amount of hours given as a number (7.5: 07:30), to the nearest minute.</summary>
		public Hora(double totalHoras)
		{
			valor = TimeSpan.FromMinutes(Math.Round(totalHoras * 60));
		}

		/// <summary>The amount as a number of hours (07:30: 7.5).</summary>
		public double TotalHoras
		{
			get { return valor.TotalHours; }
		}

		/// <summary>The whole hours (may pass 24).</summary>
		public int Horas
		{
			get { return (int)valor.TotalHours; }
		}

		/// <summary>The minutes past the whole hours.</summary>
		public int Minutos
		{
			get { return Math.Abs(valor.Minutes); }
		}

		/// <summary>The amount as hours and minutes ("HH:mm"), as a list shows a length of time.</summary>
		public string ToStringHorasMinutos()
		{
			return ToString();
		}

		/// <summary>The text that a filter's hour box compares ("HH:mm").</summary>
		public string ToStringFiltro()
		{
			return ToString();
		}

		/// <summary>Reads "HH:mm" (hours may pass 24); an empty text is Zero.</summary>
		public static Hora Parse(string texto)
		{
			if (String.IsNullOrEmpty(texto))
				return Zero;
			string[] partes = texto.Split(':');
			int horas = Int32.Parse(partes[0], CultureInfo.InvariantCulture);
			int minutos = partes.Length > 1 ? Int32.Parse(partes[1], CultureInfo.InvariantCulture) : 0;
			return new Hora(new TimeSpan(horas, minutos, 0));
		}

		public bool Equals(Hora outra)
		{
			return valor == outra.valor;
		}

		public override bool Equals(object obj)
		{
			return obj is Hora && Equals((Hora)obj);
		}

		public override int GetHashCode()
		{
			return valor.GetHashCode();
		}

		public static bool operator ==(Hora a, Hora b)
		{
			return a.Equals(b);
		}

		public static bool operator !=(Hora a, Hora b)
		{
			return !a.Equals(b);
		}

		/// <summary>The hours and minutes as a TimeSpan.</summary>
		public TimeSpan ToTimeSpan()
		{
			return valor;
		}

		/// <summary>The text "HH:mm", as lists show it.</summary>
		public string Horario
		{
			get { return ToString(); }
		}

		public override string ToString()
		{
			return String.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}", (int)valor.TotalHours, Math.Abs(valor.Minutes));
		}
	}
}
