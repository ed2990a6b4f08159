using System;

namespace ELDETEC.Radar.Folha.Objetos.Avisos
{
	/// <summary>The notice of a foreigner's work permit that expires.</summary>
	[Serializable]
	public class AvisoCarteiraEstrangeira : AvisoVencimento
	{
		public string CarteiraEstrangeira { get; set; }

		public DateTime DataChegada { get; set; }
	}
}
