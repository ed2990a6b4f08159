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

		public ChaveComposta(MesAno mesAno, uint id)
		{
			this.mesAno = mesAno ?? MesAno.MinValue;
			this.id = id;
		}

		public MesAno MesAno
		{
			get { return mesAno; }
		}

		public uint Id
		{
			get { return id; }
		}

		public override string ToString()
		{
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
