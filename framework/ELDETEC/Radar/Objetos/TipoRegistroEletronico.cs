using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Whether a branch keeps its employees' records electronically (eSocial).</summary>
	public enum TipoRegistroEletronico
	{
		[Description("(Não selecionado)")] NaoSelecionado = 0,
		[Description("Não optou pelo registro eletrônico")] NaoOptou = 1,
		[Description("Optou pelo registro eletrônico")] Optou = 2
	}
}
