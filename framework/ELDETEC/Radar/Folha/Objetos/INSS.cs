using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An INSS table: in force from Vigencia, with the minimum wage of that time.
	/// </summary>
	[Serializable]
	public class INSS : WKObject
	{
		public DateTime Vigencia { get; set; }

		public decimal SalarioMinimo { get; set; }
	}
}
