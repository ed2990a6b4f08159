using System;

namespace ELDETEC.Radar.Folha.Objetos.Avisos
{
	/// <summary>The notice of the end of a vacation's concession period.</summary>
	[Serializable]
	public class AvisoFerias : AvisoVencimento
	{
		public string PeriodoAquisitivo { get; set; }

		public string PeriodoConsessivo { get; set; }

		public string Saldo { get; set; }
	}
}
