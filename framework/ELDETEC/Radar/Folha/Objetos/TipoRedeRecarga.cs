using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A rede em que um local recarrega os cartões de vale-transporte (Nenhum: não informada).
	/// </summary>
	public enum TipoRedeRecarga
	{
		[Description("Nenhum")]
		Nenhum = 0,
		[Description("Lojas RioCard")]
		LojasRioCard = 1,
		[Description("Rede bancária")]
		RedeBancaria = 2,
		[Description("Casas lotéricas")]
		Lotericas = 3
	}
}
