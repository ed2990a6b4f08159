using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos.DIRF
{
	/// <summary>How the dependants' amounts of a health plan operator are entered: for the whole year or per month.</summary>
	public enum TipoLancamentoPlanoSaude
	{
		[Description("(Indefinido)")]
		Indefinido = 0,
		[Description("Por ano")]
		PorEmpregado = 1,
		[Description("Por competência")]
		PorCompetencia = 2
	}
}
