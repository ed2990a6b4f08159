using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Como a quantidade de um vale-transporte é lançada: uma quantidade fixa por mês, ou uma
	/// quantidade por dia da semana (variável).
	/// </summary>
	public enum TipoLancamentoValeTransporte
	{
		[Description("Fixo")]
		Fixo = 0,
		[Description("Variável")]
		Variavel = 1
	}
}
