using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>An anniversary bonus, counted from the date of its kind.</summary>
	[Serializable]
	public class AdicionalPremioAniversario : ClausulaAdicional
	{
		public Mes[] MesesPagamento { get; set; } = new Mes[0];

		public TipoAniversario TipoAniversario { get; set; }

		public DateTime InicioVigencia { get; set; }
	}
}
