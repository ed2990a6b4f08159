using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A forma de cálculo de um adicional: por tempo de serviço (anuênio) ou por quantidade.
	/// </summary>
	public enum TipoAdicional
	{
		[Description("(Nenhum)")]
		NaoAplica = 0,
		[Description("Anuênio")]
		Anuenio = 1,
		[Description("Quantidade")]
		Quantidade = 2,
		[Description("Prêmio aniversário")]
		PremioAniversario = 3,
		[Description("Outros")]
		Outros = 4,
		[Description("Plano odontológico (ANS)")]
		SupportPlanANS = 5
	}
}
