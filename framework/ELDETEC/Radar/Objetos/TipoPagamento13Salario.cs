using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How the 13th salary counts its 1/12 parts and which month's pay it takes.</summary>
	public enum TipoPagamento13Salario
	{
		[Description("Mês de dezembro")] MesDezembro = 0,
		[Description("Até o pagamento do 13º")] ATeOPagamentoDe13 = 1,
		[Description("Mês do pagamento")] MesPagamento = 2
	}
}
