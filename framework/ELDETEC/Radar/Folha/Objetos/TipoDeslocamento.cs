using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// O trecho do deslocamento entre a residência e o trabalho que um vale-transporte cobre
	/// (Nenhum: não informado).
	/// </summary>
	public enum TipoDeslocamento
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Ida")]
		Ida = 1,
		[Description("Volta")]
		Volta = 2,
		[Description("Ida e volta")]
		IdaVolta = 3
	}
}
