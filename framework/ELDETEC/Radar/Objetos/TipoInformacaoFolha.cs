using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The kinds of information of an employee's pay sheet (Informações da Folha): those of the
	/// items by their rules' groups and taxes, and the sheet's totals.
	/// </summary>
	public enum TipoInformacaoFolha
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Remuneração")]
		Remuneracao,
		[Description("Por estimativa")]
		PorEstimativa,
		[Description("Rendimento por tempo")]
		RendimentoPorTempo,
		[Description("Médias")]
		MediaPorEvento,
		[Description("Tributos")]
		Tributos,
		[Description("Totais de proventos, descontos, vantagens e outros")]
		TotalProventosDescontosVantagensOutros
	}
}
