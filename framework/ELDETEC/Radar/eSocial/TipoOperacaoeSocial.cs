using System.ComponentModel;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>O que um evento do eSocial faz com o seu registro.</summary>
	public enum TipoOperacaoeSocial
	{
		[Description("Inclusão")]
		Inclusao = 0,
		[Description("Alteração")]
		Alteracao = 1,
		[Description("Exclusão")]
		Exclusao = 2,
		/// <summary>An event that rectifies one processed (indRetif 2), as MigracaoForm reads it.</summary>
		[Description("Retificação")]
		Retificacao = 3
	}
}
