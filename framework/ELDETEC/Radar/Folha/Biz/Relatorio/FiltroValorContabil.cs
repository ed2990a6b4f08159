using System.Collections.Generic;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The filter of the report of accounting values (VCT) and their pay items (empty lists: all).</summary>
	public class FiltroValorContabil : FiltroBaseWKRel
	{
		public List<ushort> IdsValorContabil { get; set; } = new List<ushort>();

		public List<ushort> IdsRubrica { get; set; } = new List<ushort>();
	}
}
