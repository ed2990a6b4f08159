using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Se uma base entra somando ou subtraindo no valor sobre o qual se calcula.
	/// </summary>
	public enum TipoOperacao
	{
		[Description("(Nenhum)")]
		Nenhuma = 0,
		[Description("Adição")]
		Adicao = 1,
		[Description("Subtração")]
		Subtracao = 2,
		/// <summary>A pay item included in a group of pay items (its value adds).</summary>
		[Description("Incluir")]
		Incluir = 3
	}
}
