using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Opções da apuração das horas de um empregado.
	/// </summary>
	[Flags]
	public enum ParametrosApuracaoSH
	{
		Nenhum = 0,
		/// <summary>A perda do DSR considera as faltas da mesma semana.</summary>
		PerdaDSR_ConsiderarMesmaSemana = 1
	}
}
