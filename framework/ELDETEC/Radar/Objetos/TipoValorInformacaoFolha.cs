using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The values of an employee's pay sheet that a calculation records (ValorFolhaFuncionario) and
	/// that a calculation memory (DefinicaoMemoria) gathers. Proventos to ValorAcumulado are the
	/// kinds of a pay item's value; the memories take only the totals.
	/// </summary>
	public enum TipoValorInformacaoFolha
	{
		[Description("(Nenhum)")]
		Nenhum,
		Proventos,
		Descontos,
		Vantagens,
		Outros,
		Horas,
		HorasNoturnas,
		ValorAcumulado,
		[Description("Total de proventos")]
		TotalProventos,
		[Description("Total de descontos")]
		TotalDescontos,
		[Description("Total de vantagens")]
		TotalVantagens,
		[Description("Total de outros")]
		TotalOutros
	}
}
