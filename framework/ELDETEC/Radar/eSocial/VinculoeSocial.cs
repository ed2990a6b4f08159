using System;
using System.Globalization;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>
	/// A identificação de um registro da empresa nos eventos do eSocial: o id e o cadastro de onde
	/// vem; CodigoeSocial é como registroseSocial.xml o guarda (empregado "F1", processo trabalhista "PT1").
	/// </summary>
	[Serializable]
	public struct VinculoeSocial : IEquatable<VinculoeSocial>
	{
		public static readonly VinculoeSocial MinValue = new VinculoeSocial(0, TipoIdRegistroeSocial.Nenhum);

		public VinculoeSocial(uint id, TipoIdRegistroeSocial tipo)
		{
			Id = id;
			Tipo = tipo;
		}

		public uint Id { get; }

		public TipoIdRegistroeSocial Tipo { get; }

		public string CodigoeSocial
		{
			get
			{
				switch (Tipo)
				{
					case TipoIdRegistroeSocial.Funcionario: return "F" + Id.ToString(CultureInfo.InvariantCulture);
					case TipoIdRegistroeSocial.ProcessoTrabalhista: return "PT" + Id.ToString(CultureInfo.InvariantCulture);
					default: return string.Empty;
				}
			}
		}

		public bool Equals(VinculoeSocial outro)
		{
			return Id == outro.Id && Tipo == outro.Tipo;
		}

		public override bool Equals(object obj)
		{
			return obj is VinculoeSocial && Equals((VinculoeSocial)obj);
		}

		public override int GetHashCode()
		{
			return (int)Id ^ ((int)Tipo << 24);
		}

		public static bool operator ==(VinculoeSocial a, VinculoeSocial b)
		{
			return a.Equals(b);
		}

		public static bool operator !=(VinculoeSocial a, VinculoeSocial b)
		{
			return !a.Equals(b);
		}

		public override string ToString()
		{
			return CodigoeSocial;
		}
	}
}
