using System;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>
	/// A movement of an employee's bank of hours in an apuração: on Data, Horas come in (Credito),
	/// go out (Debito) or open or close the period; Saldo is the balance after it (negative: owed).
	/// </summary>
	public class MovimentoBancoDeHoras
	{
		public DateTime Data { get; set; }

		public TipoMovimentoBH Tipo { get; set; }

		public TimeSpan Horas { get; set; }

		public TimeSpan Saldo { get; set; }
	}
}
