using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The movements of the month that the CAGED report lists: admissions, dismissals or both.</summary>
	[Flags]
	public enum TipoMovimentacaoCAGED
	{
		[EnumDescricao("(Nenhum)")] Nenhum = 0,
		[EnumDescricao("Admissões")] Admissao = 1,
		[EnumDescricao("Demissões")] Demissao = 2
	}
}
