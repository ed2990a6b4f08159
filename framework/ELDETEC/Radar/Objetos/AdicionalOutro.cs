using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>An additional of another kind, paid in its months.</summary>
	[Serializable]
	public class AdicionalOutro : ClausulaAdicional
	{
		public Mes[] MesesPagamento { get; set; } = new Mes[0];
	}
}
