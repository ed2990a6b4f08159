using System;

namespace ELDETEC.Radar.Folha.Objetos.Avisos
{
	/// <summary>The notice of a certificate (ASO) whose validity ends.</summary>
	[Serializable]
	public class AvisoAtestado : AvisoVencimento
	{
		public TipoAtestadoExame TipoAtestado { get; set; }

		public DateTime DataRealizada { get; set; }
	}
}
