using System;

namespace ELDETEC.Radar.Folha.Objetos.Avisos
{
	/// <summary>The notice of the end of a contract.</summary>
	[Serializable]
	public class AvisoContrato : AvisoVencimento
	{
		public TipoContrato TipoContrato { get; set; }

		public int Dias { get; set; }
	}
}
