using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A pay item of an employee's pay sheet: its reference (hours, days, percentage), the value
	/// calculated, the cost centre it goes to, and whether the user changed it by hand
	/// (Conferência Individual).
	/// </summary>
	[Serializable]
	public class EventoCalculado : ICloneable
	{
		public ushort IdEvento { get; set; }

		public decimal Referencia { get; set; }

		public decimal ValorCalculado { get; set; }

		public ushort IdCentroCusto { get; set; }

		/// <summary>The company's table of pay items the item was taken from.</summary>
		public int IdTabelaEventos { get; set; }

		/// <summary>A copy with the same values (an item changed in a list is edited in one).</summary>
		public object Clone()
		{
			return MemberwiseClone();
		}

		public bool Alterado { get; set; }
	}
}
