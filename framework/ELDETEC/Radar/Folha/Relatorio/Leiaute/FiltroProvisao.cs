using WK;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The filter of the report of provisions (PRV).</summary>
	public class FiltroProvisao : FiltroBaseWKRel, System.ICloneable
	{
		public MesAno MesAnoInicial { get; set; } = MesAno.MinValue;

		/// <summary>MinValue: only MesAnoInicial.</summary>
		public MesAno MesAnoFinal { get; set; } = MesAno.MinValue;

		public TipoProvisao TipoProvisao { get; set; }

		/// <summary>A total per competência.</summary>
		public bool QuebraCompetencia { get; set; }

		public TipoSituacaoProvisao Situacao { get; set; }

		/// <summary>The values per cost centre (the apportioned provisions) under each employee.</summary>
		public bool ListarRateioCentroCusto { get; set; }

		public bool DemonstrarTotalizacaoGeral { get; set; }

		/// <summary>The employees (none: all).</summary>
		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
