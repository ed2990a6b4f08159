using System;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>An employee's opening balance of the bank of hours on a day (negative: hours owed).</summary>
	public class SaldoBancoHoras
	{
		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		public DateTime Data { get; set; }

		public TimeSpan Saldo { get; set; }
	}
}
