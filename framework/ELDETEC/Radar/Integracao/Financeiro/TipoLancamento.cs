using System.ComponentModel;

namespace ELDETEC.Radar.Integracao.Financeiro
{
	/// <summary>
	/// Where an integration entry goes in the finance system: a payable title (Contas a Pagar) or
	/// a treasury movement (Tesouraria, the cash and bank movement).
	/// </summary>
	public enum TipoLancamento
	{
		[Description("Nenhum")]
		Nenhum = 0,
		[Description("Contas a Pagar")]
		ContaPagar = 1,
		[Description("Tesouraria")]
		Tesouraria = 2
	}
}
