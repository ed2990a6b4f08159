using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The kind of a pay item (rubrica).
	/// </summary>
	public enum TipoEvento
	{
		[Description("(Nenhum)")] Nenhum,
		[Description("Provento")] Provento,
		[Description("Desconto")] Desconto,
		[Description("Informativo")] Informativo,
		[Description("Parcelado Provento")] ParceladoProvento,
		[Description("Parcelado Desconto")] ParceladoDesconto,
		[Description("Desc. Máx. Proventos")] DescMaxProventos
	}
}
