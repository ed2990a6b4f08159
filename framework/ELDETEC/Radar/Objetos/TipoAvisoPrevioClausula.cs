using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The kind of notice a clause gives days to.</summary>
	public enum TipoAvisoPrevioClausula
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Trabalhado")]
		Trabalhado = 1,
		[Description("Indenizado")]
		Indenizado = 2,
		[Description("Trabalhado e indenizado")]
		Ambos = 3,
		[Description("Reavido")]
		Reavido = 4,
		// FPAviso's names: the proportional days of an indemnified notice, the days of a reavido one.
		Proporcional = Indenizado,
		ReajusteCategoria = Reavido
	}
}
