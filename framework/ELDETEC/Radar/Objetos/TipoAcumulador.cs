using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// An accumulator a pay item adds to or subtracts from.
	/// </summary>
	public enum TipoAcumulador
	{
		[Description("(Nenhum)")] Nenhum,
		[Description("Proventos")] Provento,
		[Description("Descontos")] Desconto,
		[Description("Incide Previdência")] IncidePrevidencia,
		[Description("Incide IRRF")] IncideIRRF,
		[Description("INSS")] INSS,
		[Description("IRRF")] IRRF,
		[Description("FGTS")] FGTS1,
		[Description("PIS")] PIS
	}
}
