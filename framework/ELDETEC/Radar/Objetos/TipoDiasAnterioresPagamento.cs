using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How many working days before the payment date a receipt shows on the Radar web (Nenhum: no day before it; Padrao: as soon as it is released).</summary>
	public enum TipoDiasAnterioresPagamento
	{
		[Description("Nenhum")] Nenhum = 0,
		[Description("Padrão")] Padrao = 1,
		[Description("1 dia")] UmDia = 2,
		[Description("2 dias")] DoisDias = 3,
		[Description("3 dias")] TresDias = 4,
		[Description("4 dias")] QuatroDias = 5,
		[Description("5 dias")] CincoDias = 6
	}
}
