using System;
using System.Globalization;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>
	/// A identificação de um registro da empresa nos eventos do eSocial: o id e o cadastro de onde
	/// vem; CodigoeSocial é como registroseSocial.xml o guarda (empregado "F1", processo trabalhista "PT1").
	/// Sequencia distingue os registros de um mesmo cadastro (0: o único). Id e Tipo mudam no painel
	/// do eSocial, que liga o campo do registro a Id.
	/// </summary>
	[Serializable]
	public struct VinculoeSocial : IEquatable<VinculoeSocial>
	{
		public static readonly VinculoeSocial MinValue = new VinculoeSocial(0, TipoIdRegistroeSocial.Nenhum);

		public VinculoeSocial(uint id, TipoIdRegistroeSocial tipo)
			: this(id, tipo, 0)
		{
		}

		public VinculoeSocial(uint id, TipoIdRegistroeSocial tipo, uint sequencia)
		{
			Id = id;
			Tipo = tipo;
			Sequencia = sequencia;
		}

		public uint Id { get; set; }

		public TipoIdRegistroeSocial Tipo { get; set; }

		public uint Sequencia { get; set; }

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

		/// <summary>The register of an eSocial code ("F1", "PT1"); MinValue for any other text.</summary>
		public static VinculoeSocial Parse(string codigo)
		{
			uint id;
			if (codigo != null && codigo.StartsWith("PT") && uint.TryParse(codigo.Substring(2), out id))
				return new VinculoeSocial(id, TipoIdRegistroeSocial.ProcessoTrabalhista);
			if (codigo != null && codigo.StartsWith("F") && uint.TryParse(codigo.Substring(1), out id))
				return new VinculoeSocial(id, TipoIdRegistroeSocial.Funcionario);
			return MinValue;
		}

		public bool Equals(VinculoeSocial outro)
		{
			return Id == outro.Id && Tipo == outro.Tipo && Sequencia == outro.Sequencia;
		}

		public override bool Equals(object obj)
		{
			return obj is VinculoeSocial && Equals((VinculoeSocial)obj);
		}

		public override int GetHashCode()
		{
			return (int)Id ^ ((int)Tipo << 24) ^ ((int)Sequencia << 16);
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
