using System;

namespace ELDETEC.Radar.Folha.Objetos.Avisos
{
	/// <summary>The notice of a driving licence that expires.</summary>
	[Serializable]
	public class AvisoCNH : AvisoVencimento
	{
		public string CNH { get; set; }

		public string Categoria { get; set; }
	}
}
