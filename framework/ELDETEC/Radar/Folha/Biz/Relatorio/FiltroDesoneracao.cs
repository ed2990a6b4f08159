using WK;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The filter of the report of payroll relief (DES): the months and the branches.</summary>
	public class FiltroDesoneracao : FiltroBaseWKRel, System.ICloneable
	{
		public MesAno MesAnoInicial { get; set; } = MesAno.MinValue;

		/// <summary>MinValue: only MesAnoInicial.</summary>
		public MesAno MesAnoFinal { get; set; } = MesAno.MinValue;

		/// <summary>The cost centre of each month's revenue.</summary>
		public bool ListarRateioCentroCusto { get; set; }

		/// <summary>The branches (none: all).</summary>
		public ushort[] IdsFiliais { get; set; } = new ushort[0];

		/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
