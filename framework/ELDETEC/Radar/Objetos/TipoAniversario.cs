using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The date an anniversary bonus counts from.</summary>
	public enum TipoAniversario
	{
		[Description("Dissídio")]
		Dissidio = 0,
		[Description("Admissão")]
		Admissao = 1,
		[Description("Nascimento")]
		Nascimento = 2
	}
}
