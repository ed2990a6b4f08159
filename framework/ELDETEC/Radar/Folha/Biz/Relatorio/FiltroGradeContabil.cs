using System.Collections.Generic;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The filter of the report of an accounting grid (GCT): its entries, narrowed by each list (empty: all).</summary>
	public class FiltroGradeContabil : FiltroBaseWKRel
	{
		public ushort IdGrade { get; set; }

		public List<ushort> IdsFiliaisContabil { get; set; } = new List<ushort>();

		public List<ushort> IdsValorContabil { get; set; } = new List<ushort>();

		/// <summary>The accounts (debit or credit).</summary>
		public List<uint> IdsContas { get; set; } = new List<uint>();

		/// <summary>The classifying records (IdClassificar: cargo, department... as the grid's kind says).</summary>
		public List<uint> IdsClassificados { get; set; } = new List<uint>();
	}
}
