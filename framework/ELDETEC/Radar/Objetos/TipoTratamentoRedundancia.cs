using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O que o cálculo faz quando a mesma rubrica já foi lançada para o empregado na competência.
	/// </summary>
	public enum TipoTratamentoRedundancia
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Não Trata")]
		NaoTrata = 1,
		[Description("Marcar")]
		Marcar = 2,
		[Description("Somar")]
		Somar = 3,
		[Description("Substituir")]
		Substituir = 4
	}
}
