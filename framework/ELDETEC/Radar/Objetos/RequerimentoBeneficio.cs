using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A request of benefit by incapacity (aux. doença) sent to social security with a leave.</summary>
	public class RequerimentoBeneficio
	{
		public uint Id { get; set; }

		public DateTime DataRequerimento { get; set; }

		/// <summary>The last day the employee worked before the leave.</summary>
		public DateTime UltimoDiaTrabalhado { get; set; }

		/// <summary>The CID of the doctor's certificate, as written on the request.</summary>
		public string CID { get; set; } = string.Empty;

		public string Observacao { get; set; } = string.Empty;
	}
}
