using System;

namespace ELDETEC.Radar.Folha.Objetos.Avisos
{
	/// <summary>The notice of the end of a contract's extension.</summary>
	[Serializable]
	public class AvisoProrrogacaoContrato : AvisoVencimento
	{
		public TipoContrato TipoContrato { get; set; }
	}
}
