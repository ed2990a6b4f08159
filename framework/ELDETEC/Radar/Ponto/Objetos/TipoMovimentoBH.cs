using System.ComponentModel;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>The kind of a movement of an employee's bank of hours in an apuração.</summary>
	public enum TipoMovimentoBH
	{
		[Description("Saldo inicial")] SaldoInicial,
		[Description("Crédito")] Credito,
		[Description("Débito")] Debito,
		[Description("Saldo final")] SaldoFinal
	}
}
