using System.Collections.Generic;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The filter of the list of third parties: their kinds and the third parties (none: all).</summary>
	public class FiltroRelatorioRelacaoTerceiro : FiltroBaseWKRel
	{
		public List<TipoTerceiro> TiposTerceiro { get; set; } = new List<TipoTerceiro>();

		public List<uint> IdsTerceiros { get; set; } = new List<uint>();
	}
}
