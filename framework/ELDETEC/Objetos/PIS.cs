using System;

namespace ELDETEC.Objetos
{
	/// <summary>A PIS/NIS of a person and the date it was registered.</summary>
	public class PIS
	{
		public string Valor { get; set; } = string.Empty;

		public DateTime DataRegistro { get; set; }
	}
}
