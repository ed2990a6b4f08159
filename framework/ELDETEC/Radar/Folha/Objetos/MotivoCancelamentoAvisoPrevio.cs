/*
 * Lists why a notice was cancelled. The values jump from 2 to 9, so Outros is stored as 9, not 3.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Why a notice was cancelled (eSocial S-2250, infoCancAvPrevio).</summary>
	public enum MotivoCancelamentoAvisoPrevio
	{
		[Description("Nenhum")]
		Nenhum = 0,
		[Description("Reconsideração pelo empregador")]
		ReconsideracaoEmpregador = 1,
		[Description("Reconsideração pelo empregado")]
		ReconsideracaoEmpregado = 2,
		[Description("Outros")]
		Outros = 9
	}
}
