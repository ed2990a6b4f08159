using System;
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A situação de uma suspensão do processo: a terminativa foi encerrada (excluída) e não se altera.</summary>
	[Flags]
	public enum TipoSituacaoSuspensao
	{
		[Description("Nenhuma")] Nenhum = 0,
		[Description("Terminativo")] Terminativo = 1
	}
}
