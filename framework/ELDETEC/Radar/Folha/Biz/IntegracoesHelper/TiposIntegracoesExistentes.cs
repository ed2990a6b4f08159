using System;

namespace ELDETEC.Radar.Folha.Biz.IntegracoesHelper
{
	/// <summary>Where a calculation was integrated.</summary>
	[Flags]
	public enum TiposIntegracoesExistentes
	{
		Nenhuma = 0,
		Financeiro = 1,
		Contabilidade = 2
	}
}
