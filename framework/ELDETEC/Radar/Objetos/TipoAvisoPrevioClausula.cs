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
		Ambos = 3
	}
}
