using System;

namespace WK
{
	/// <summary>
	/// Chave de um registro guardado por mês/ano: o mês/ano e o número do registro nele
	/// ("MM/yyyy-000001").
	/// </summary>
	[Serializable]
	public sealed class ChaveComposta : IComparable
	{
		private readonly MesAno mesAno;
		private readonly uint id;

		/// <summary>A chave vazia (registro sem chave).</summary>
		public static readonly ChaveComposta MinValue = new ChaveComposta(MesAno.MinValue, 0);

		public ChaveComposta(MesAno mesAno, uint id)
		{
			this.mesAno = mesAno ?? MesAno.MinValue;
			this.id = id;
		}

		/// <summary>A chave vazia.</summary>
		public ChaveComposta()
			: this(MesAno.MinValue, 0)
		{
		}

		public ChaveComposta(ChaveComposta src)
			: this(src.mesAno, src.id)
		{
		}

		/// <summary>
		/// Lê "MM/yyyy-000001", o texto de ToString.
		/// </summary>
		public static ChaveComposta Parse(string texto)
		{
			string t = (texto ?? string.Empty).Trim();
			int traco = t.LastIndexOf('-');
			uint numero;
			if (traco < 0 || !uint.TryParse(t.Substring(traco + 1), System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out numero))
				throw new FormatException(string.Format("Chave inválida: '{0}'.", texto));
			// The empty key is written with zeros ("0000-000000", as the leaves' code box shows it).
			if (numero == 0 && t.Substring(0, traco).Trim('0').Length == 0)
				return MinValue;
			return new ChaveComposta(MesAno.Parse(t.Substring(0, traco)), numero);
		}

		public MesAno MesAno
		{
			get { return mesAno; }
		}

		public uint Id
		{
			get { return id; }
		}

		/// <summary>O número do registro no mês/ano (o mesmo que Id).</summary>
		public uint Posicao
		{
			get { return id; }
		}

		/// <summary>Lê o texto de ToString; false quando não é uma chave.</summary>
		public static bool TryParse(string texto, out ChaveComposta chave)
		{
			try
			{
				chave = Parse(texto);
				return true;
			}
			catch (FormatException)
			{
				chave = null;
				return false;
			}
		}

		public override string ToString()
		{
			if (id == 0 && mesAno == MesAno.MinValue)
				return "0000-000000";
			return mesAno.ToString() + "-" + id.ToString("000000");
		}

		public int CompareTo(object obj)
		{
			ChaveComposta outra = obj as ChaveComposta;
			if (outra == null)
				return 1;
			int c = mesAno.CompareTo(outra.mesAno);
			return c != 0 ? c : id.CompareTo(outra.id);
		}

		/// <summary>The same month and number (two null keys are equal).</summary>
		public static bool operator ==(ChaveComposta a, ChaveComposta b)
		{
			return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
		}

		public static bool operator !=(ChaveComposta a, ChaveComposta b)
		{
			return !(a == b);
		}

		public override bool Equals(object obj)
		{
			ChaveComposta outra = obj as ChaveComposta;
			return outra != null && outra.id == id && outra.mesAno == mesAno;
		}

		public override int GetHashCode()
		{
			return mesAno.GetHashCode() ^ (int)id;
		}
	}
}
