using System;

namespace ELDETEC.Radar.Folha.Objetos.Avisos
{
	/// <summary>The notice of a family-allowance document that a dependant must hand in.</summary>
	[Serializable]
	public class AvisoDocumentosSalarioFamilia : AvisoDependente
	{
		public TipoDocumentoSalarioFamilia TipoDocumentoSalarioFamilia { get; set; }
	}
}
