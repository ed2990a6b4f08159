using System;
using System.Globalization;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>
	/// A chave de um registro do eSocial: a empresa, o leiaute, o registro da empresa que ele
	/// identifica e, quando conhecido, o número do registro (Id, 0: o do leiaute e do registro da
	/// empresa). O texto (sem barras, como o painel do eSocial o recebe em -V|leiaute|chave|evento) é
	/// o número com seis dígitos, ou, sem número, o código do registro da empresa ("F1").
	/// </summary>
	[Serializable]
	public struct ChaveRegistroeSocial : IComparable
	{
		public static readonly ChaveRegistroeSocial MinValue = new ChaveRegistroeSocial();

		public ChaveRegistroeSocial(string empresa, TipoRegistroeSocial tipo, VinculoeSocial vinculo)
			: this(empresa, tipo, vinculo, 0)
		{
		}

		public ChaveRegistroeSocial(string empresa, TipoRegistroeSocial tipo, VinculoeSocial vinculo, uint id)
		{
			Empresa = empresa;
			Tipo = tipo;
			Vinculo = vinculo;
			Id = id;
		}

		public string Empresa { get; }

		public TipoRegistroeSocial Tipo { get; }

		public VinculoeSocial Vinculo { get; }

		public uint Id { get; }

		/// <summary>The key of the text ToString gives, in the company and layout given.</summary>
		public static ChaveRegistroeSocial Parse(string empresa, TipoRegistroeSocial tipo, string texto)
		{
			uint id;
			if (uint.TryParse(texto, NumberStyles.None, CultureInfo.InvariantCulture, out id))
				return new ChaveRegistroeSocial(empresa, tipo, VinculoeSocial.MinValue, id);
			return new ChaveRegistroeSocial(empresa, tipo, VinculoeSocial.Parse(texto));
		}

		/// <summary>By company, layout, number and register.</summary>
		public int CompareTo(object obj)
		{
			if (!(obj is ChaveRegistroeSocial))
				return 1;
			ChaveRegistroeSocial outra = (ChaveRegistroeSocial)obj;
			int comparacao = string.CompareOrdinal(Empresa ?? string.Empty, outra.Empresa ?? string.Empty);
			if (comparacao == 0)
				comparacao = ((int)Tipo).CompareTo((int)outra.Tipo);
			if (comparacao == 0)
				comparacao = Id.CompareTo(outra.Id);
			if (comparacao == 0)
				comparacao = ((int)Vinculo.Tipo).CompareTo((int)outra.Vinculo.Tipo);
			if (comparacao == 0)
				comparacao = Vinculo.Id.CompareTo(outra.Vinculo.Id);
			return comparacao != 0 ? comparacao : Vinculo.Sequencia.CompareTo(outra.Vinculo.Sequencia);
		}

		public override bool Equals(object obj)
		{
			return CompareTo(obj) == 0;
		}

		public override int GetHashCode()
		{
			return (Empresa ?? string.Empty).GetHashCode() ^ ((int)Tipo << 16) ^ (int)Id ^ Vinculo.GetHashCode();
		}

		public override string ToString()
		{
			return Id != 0 ? Id.ToString("000000", CultureInfo.InvariantCulture) : Vinculo.CodigoeSocial;
		}
	}
}
