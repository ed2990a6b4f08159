using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// How the employees of a timetable mark their time: at fixed times, in flexible times, only
	/// at entry and exit, or not at all.
	/// </summary>
	public enum TipoMarcacaoHorario
	{
		[Description("Ponto fixo")] PontoFixo,
		[Description("Flexível")] Flexivel,
		[Description("Entrada/saída")] EntradaSaidaMov,
		[Description("Sem marcação")] SemMarcacao
	}
}
