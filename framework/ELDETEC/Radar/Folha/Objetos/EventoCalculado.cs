using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A pay item of an employee's pay sheet: its reference (hours, days, percentage), the value
	/// calculated, the cost centre it goes to, and whether the user changed it by hand
	/// (Conferência Individual).
	/// </summary>
	[Serializable]
	public class EventoCalculado
	{
		public ushort IdEvento { get; set; }

		public decimal Referencia { get; set; }

		public decimal ValorCalculado { get; set; }

		public ushort IdCentroCusto { get; set; }

		public bool Alterado { get; set; }
	}
}
