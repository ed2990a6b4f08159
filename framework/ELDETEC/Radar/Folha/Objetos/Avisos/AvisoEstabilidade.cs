using System;

namespace ELDETEC.Radar.Folha.Objetos.Avisos
{
	/// <summary>The notice of the end of a stability.</summary>
	[Serializable]
	public class AvisoEstabilidade : AvisoVencimento
	{
		public string TipoEstabilidade { get; set; }

		public DateTime InicioPeriodo { get; set; }

		public DateTime TerminoPeriodo { get; set; }
	}
}
