using System.Collections.Generic;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The filter of the financial grid report (GFN): the kinds of movement listed (none: all).</summary>
	public class FiltroGradeFinanceira : FiltroBaseWKRel
	{
		public List<TipoMovimento> Movimentos { get; set; } = new List<TipoMovimento>();
	}
}
