using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A month of the SELIC rate and the interest it gives on a debt of that month paid now: the
	/// rates of the months after it up to the last in the table, plus 1% for the month of payment.
	/// </summary>
	[Serializable]
	public class SELIC
	{
		public MesAno MesReferencia { get; set; }

		/// <summary>The month's rate, in %.</summary>
		public decimal Taxa { get; set; }

		/// <summary>The interest on IRRF owed for the month, in %.</summary>
		public decimal JurosIR { get; set; }

		/// <summary>The interest on INSS owed for the month, in %.</summary>
		public decimal JurosINSS { get; set; }
	}
}
