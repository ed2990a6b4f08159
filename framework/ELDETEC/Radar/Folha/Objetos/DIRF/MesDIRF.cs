using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos.DIRF
{
	/// <summary>
	/// The months of a DIRF calendar year by their number (1 to 12), and AnoBase, the whole year.
	/// WK.Mes holds the months as flags; the DIRF entries take a month from a date's number.
	/// </summary>
	public enum MesDIRF
	{
		[Description("Ano-base")]
		AnoBase = 0,
		[Description("Janeiro")]
		Janeiro = 1,
		[Description("Fevereiro")]
		Fevereiro = 2,
		[Description("Março")]
		Marco = 3,
		[Description("Abril")]
		Abril = 4,
		[Description("Maio")]
		Maio = 5,
		[Description("Junho")]
		Junho = 6,
		[Description("Julho")]
		Julho = 7,
		[Description("Agosto")]
		Agosto = 8,
		[Description("Setembro")]
		Setembro = 9,
		[Description("Outubro")]
		Outubro = 10,
		[Description("Novembro")]
		Novembro = 11,
		[Description("Dezembro")]
		Dezembro = 12
	}
}
