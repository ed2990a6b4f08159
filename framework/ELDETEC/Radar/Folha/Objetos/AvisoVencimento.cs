using System;
using System.Linq;
using System.Reflection;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A stored notice of an expiry (avisosVencimento.xml), which the user reads in the program. Two
	/// notices are equal when they tell of the same expiry: same kind of notice and the same values,
	/// whenever they were made and whether they were read.
	/// </summary>
	[Serializable]
	public abstract class AvisoVencimento
	{
		public uint Id { get; set; }

		public uint IdEmpregado { get; set; }

		public uint CodigoEmpregado { get; set; }

		public TipoOcorrenciaVencimento TipoOcorrenciaVencimento { get; set; }

		public DateTime DataVencimento { get; set; }

		public DateTime DataAviso { get; set; }

		public bool Lido { get; set; }

		private object[] Valores()
		{
			return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.Name != "Id" && p.Name != "DataAviso" && p.Name != "Lido")
				.OrderBy(p => p.Name)
				.Select(p => p.GetValue(this, null))
				.ToArray();
		}

		public override bool Equals(object obj)
		{
			AvisoVencimento outro = obj as AvisoVencimento;
			return outro != null && outro.GetType() == GetType() && Valores().SequenceEqual(outro.Valores());
		}

		public override int GetHashCode()
		{
			return Valores().Aggregate(GetType().GetHashCode(), (h, v) => h * 31 + (v == null ? 0 : v.GetHashCode()));
		}
	}
}
