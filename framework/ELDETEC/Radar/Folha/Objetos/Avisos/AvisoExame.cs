using System;

namespace ELDETEC.Radar.Folha.Objetos.Avisos
{
	/// <summary>The notice of a medical exam whose validity ends.</summary>
	[Serializable]
	public class AvisoExame : AvisoVencimento
	{
		public string Exame { get; set; }
	}
}
