using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How an employers' union reckons the company's contribution (Contribuição Sindical patronal).</summary>
	public enum TipoContribuicao
	{
		[Description("(Nenhuma)")] Nenhum = 0,
		[Description("Mensalidade")] Mensalidade = 1,
		[Description("Faturamento")] Fatura = 2,
		[Description("Folha de pagamento")] Folha = 3,
		[Description("Servidores")] Servidores = 4,
		[Description("Capital social")] CapitalSocial = 5
	}
}
