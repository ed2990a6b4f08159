using System;

namespace ELDETEC.Radar.Folha.Objetos.Avisos
{
	/// <summary>The notice of a dependant who stops counting (for IR or the family allowance).</summary>
	[Serializable]
	public class AvisoDependente : AvisoVencimento
	{
		public string Dependente { get; set; }
	}
}
