using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A yearly additional, paid in its months from InicioVigencia, up to Limitador years.</summary>
	[Serializable]
	public class AdicionalAnuidade : ClausulaAdicional
	{
		public Mes[] MesesPagamento { get; set; } = new Mes[0];

		public int Limitador { get; set; }

		public DateTime InicioVigencia { get; set; }
	}
}
