using System.ComponentModel;

namespace WK
{
	/// <summary>A yes/no choice that may be left unanswered (Nenhuma).</summary>
	public enum TipoDecisao
	{
		[Description("")] Nenhuma = 0,
		[Description("Sim")] Sim = 1,
		[Description("Não")] Nao = 2
	}
}
