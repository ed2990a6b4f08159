using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Where an acquisition period of vacation stands, and the days still to be taken.</summary>
	[Serializable]
	public class SituacaoFerias
	{
		public TipoSituacaoFerias TipoSituacaoFerias { get; set; }

		public decimal NumeroDiasSaldo { get; set; }
	}
}
