/*
 * Holds a month of a year as an immutable pair, checking that the month is 1 to 12 but leaving the
 * year to DateTime wherever a date is built. Equality, ordering and the operators all compare year
 * first, then month, and every operator goes through Compara so that null is handled, sorting
 * below any value. Text comes in through TryParse, which Parse and the type converter share, and
 * goes out as zero-padded MM/yyyy.
 */
using System;
using System.Globalization;

namespace WK
{
	/// <summary>
	/// Um mês de um ano ("MM/yyyy"). Compara pelo ano e depois pelo mês.
	/// </summary>
	[Serializable]
	[System.ComponentModel.TypeConverter(typeof(MesAno.Conversor))]
	public sealed class MesAno : IComparable
	{
		/// <summary>A typed "MM/yyyy" (a grid's cell) is the month; another text is none (MinValue).</summary>
		private sealed class Conversor : System.ComponentModel.TypeConverter
		{
			public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
			{
				return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
			}

			public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, object value)
			{
				MesAno mes;
				// Text that does not parse becomes MinValue instead of failing, so a cleared cell
				// reads as the none value that ToString(true) shows blank.
				return value is string ? (TryParse((string)value, out mes) ? mes : MinValue) : base.ConvertFrom(context, culture, value);
			}
		}

		/// <summary>
		/// 01/0001 stands for no month; TryParse accepts it, so the text "01/0001" also gives a
		/// value equal to it.
		/// </summary>
		public static readonly MesAno MinValue = new MesAno(1, 1);
		public static readonly MesAno MaxValue = new MesAno(12, 9999);

		private readonly int mes;
		private readonly int ano;

		public MesAno(int mes, int ano)
		{
			// The year is unchecked here; DataInicial and Adiciona throw for years DateTime cannot
			// hold, such as 0.
			if (mes < 1 || mes > 12)
				throw new ArgumentOutOfRangeException("mes");
			this.mes = mes;
			this.ano = ano;
		}

		public MesAno(DateTime data)
			: this(data.Month, data.Year)
		{
		}

		public int Mes
		{
			get { return mes; }
		}

		public int Ano
		{
			get { return ano; }
		}

		/// <summary>O mês de hoje (DateTimeHelper.Today).</summary>
		public static MesAno Atual
		{
			get { return new MesAno(DateTimeHelper.Today); }
		}

		/// <summary>O primeiro dia do mês.</summary>
		public DateTime DataInicial
		{
			get { return new DateTime(ano, mes, 1); }
		}

		/// <summary>O último dia do mês.</summary>
		public DateTime DataFinal
		{
			// For 02/2024: 01/03/2024 minus one day gives 29/02/2024, so leap years come out of
			// DateTime.
			get { return DataInicial.AddMonths(1).AddDays(-1); }
		}

		/// <summary>Lê "MM/yyyy" (ou "M/yyyy").</summary>
		/// <summary>The month meses after this one (before it when negative).</summary>
		public MesAno Adiciona(int meses)
		{
			// The first day of the month moves by whole months: 11/2023 with 3 gives 02/2024.
			return new MesAno(DataInicial.AddMonths(meses));
		}

		public static MesAno Parse(string texto)
		{
			MesAno valor;
			if (!TryParse(texto, out valor))
				throw new FormatException(string.Format("Mês/ano inválido: {0}", texto));
			return valor;
		}

		public static bool TryParse(string texto, out MesAno valor)
		{
			valor = null;
			if (string.IsNullOrEmpty(texto))
				return false;
			string[] partes = texto.Trim().Split('/');
			int m, a;
			// NumberStyles.None refuses signs and inner spaces, so "03 /2024" and "-1/2024" fail
			// while "3/2024" passes.
			if (partes.Length != 2 || !int.TryParse(partes[0], NumberStyles.None, CultureInfo.InvariantCulture, out m)
				|| !int.TryParse(partes[1], NumberStyles.None, CultureInfo.InvariantCulture, out a) || m < 1 || m > 12 || a < 1)
				return false;
			valor = new MesAno(m, a);
			return true;
		}

		/// <summary>"MM/yyyy"; with vazioSeMinimo, MinValue is "".</summary>
		public string ToString(bool vazioSeMinimo)
		{
			return vazioSeMinimo && this == MinValue ? string.Empty : ToString();
		}

		public override string ToString()
		{
			// Month 3 of year 24 gives "03/0024".
			return mes.ToString("00") + "/" + ano.ToString("0000");
		}

		public int CompareTo(object obj)
		{
			MesAno outro = obj as MesAno;
			// A null or a non-MesAno counts as smaller.
			if (outro == null)
				return 1;
			return ano != outro.ano ? ano.CompareTo(outro.ano) : mes.CompareTo(outro.mes);
		}

		public override bool Equals(object obj)
		{
			MesAno outro = obj as MesAno;
			return outro != null && outro.mes == mes && outro.ano == ano;
		}

		public override int GetHashCode()
		{
			return ano * 13 + mes;
		}

		private static int Compara(MesAno a, MesAno b)
		{
			if (ReferenceEquals(a, b))
				return 0;
			// When only b is null, CompareTo returns 1, so null is below every value.
			if (ReferenceEquals(a, null))
				return -1;
			return a.CompareTo(b);
		}

		public static bool operator ==(MesAno a, MesAno b)
		{
			return Compara(a, b) == 0;
		}

		public static bool operator !=(MesAno a, MesAno b)
		{
			return Compara(a, b) != 0;
		}

		public static bool operator <(MesAno a, MesAno b)
		{
			return Compara(a, b) < 0;
		}

		public static bool operator >(MesAno a, MesAno b)
		{
			return Compara(a, b) > 0;
		}

		public static bool operator <=(MesAno a, MesAno b)
		{
			return Compara(a, b) <= 0;
		}

		public static bool operator >=(MesAno a, MesAno b)
		{
			return Compara(a, b) >= 0;
		}

		public static MesAno Max(MesAno a, MesAno b)
		{
			// On a tie, a is returned.
			return Compara(a, b) >= 0 ? a : b;
		}

		public static MesAno Min(MesAno a, MesAno b)
		{
			return Compara(a, b) <= 0 ? a : b;
		}

		/// <summary>O mês/ano da data.</summary>
		/// <summary>True when the month is within inicio..fim (both included).</summary>
		public static bool DentroDoPeriodo(MesAno mes, MesAno inicio, MesAno fim)
		{
			return mes >= inicio && mes <= fim;
		}

		/// <summary>
		/// The day and time of the date are dropped.
		/// </summary>
		public static implicit operator MesAno(DateTime data)
		{
			return new MesAno(data);
		}
	}
}
