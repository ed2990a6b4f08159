using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The months an average of a clause takes.</summary>
	public enum TipoPeriodoMedias
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Últimos meses")]
		UltimosMeses = 1,
		[Description("Período aquisitivo")]
		PeriodoAquisitivo = 2,
		[Description("Ano civil")]
		AnoCivil = 3
	}
}
