using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Aproveitamento do empregado no treinamento.
	/// </summary>
	public enum TipoResultadoTreinamento
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Aprovado")]
		Aprovado = 1,
		[Description("Reprovado")]
		Reprovado = 2,
		[Description("Desistente")]
		Desistente = 3
	}
}
