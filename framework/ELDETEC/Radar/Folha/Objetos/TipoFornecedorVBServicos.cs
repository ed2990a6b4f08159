using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// O fornecedor, na VB Serviços, do item de vale-transporte de uma linha (Nenhum: a linha não
	/// é comprada por ela).
	/// </summary>
	public enum TipoFornecedorVBServicos
	{
		[Description("Nenhum")]
		Nenhum = 0,
		[Description("SPTrans")]
		SPTrans = 1,
		[Description("Metrô")]
		Metro = 2,
		[Description("CPTM")]
		CPTM = 3,
		[Description("EMTU")]
		EMTU = 4
	}
}
