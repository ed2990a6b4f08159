using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The reduction of the working time during a worked notice (CLT art. 488): two hours a day or
	/// seven days in a row (at the end, or NoInicio at the start) for urban workers, one day a week
	/// for rural ones.
	/// </summary>
	public enum TipoReducaoAvisoPrevio
	{
		[Description("Nenhuma")]
		Nenhuma = 0,
		[Description("2 horas diárias")]
		DuasHorasDiarias,
		[Description("7 dias corridos no final")]
		SeteDiasCorridos,
		[Description("7 dias corridos no início")]
		NoInicio,
		[Description("1 dia por semana")]
		UmDiaPorSemana
	}
}
