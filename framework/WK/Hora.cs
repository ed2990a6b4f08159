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

		private readonly TimeSpan valor;

		public Hora(TimeSpan valor)
		{
			this.valor = valor;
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

		public override string ToString()
		{
			return String.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}", (int)valor.TotalHours, Math.Abs(valor.Minutes));
		}
	}
}
