namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The MP 927/2020 information of a vacation; two are equal when they are of the same kind.</summary>
	public class InfosMP927
	{
		public TipoInfoMP927 Tipo { get; set; }

		public override bool Equals(object obj)
		{
			InfosMP927 outra = obj as InfosMP927;
			return outra != null && outra.Tipo == Tipo;
		}

		public override int GetHashCode()
		{
			return Tipo.GetHashCode();
		}

		public static bool operator ==(InfosMP927 a, InfosMP927 b)
		{
			return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
		}

		public static bool operator !=(InfosMP927 a, InfosMP927 b)
		{
			return !(a == b);
		}
	}
}
