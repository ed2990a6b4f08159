using System;
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Where a salary adjustment after a termination is paid in the complementary termination.</summary>
	[Flags]
	public enum TipoReajusteSalarialRescisaoComplementar
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Projeção do aviso prévio")]
		ProjecaoAvisoPrevio = 1,
		[Description("Mês da rescisão")]
		MesRescisao = 2
	}
}
