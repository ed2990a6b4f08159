using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The kinds of pay whose IRRF a DARF or an IRRF list takes (none chosen: all).</summary>
	[Flags]
	public enum TipoFiltroAcumulador
	{
		NENHUM = 0,
		SALARIOS = 1,
		FERIAS = 2,
		DECIMO_TERCEIRO = 4,
		PARTICIPACAO = 8
	}
}
