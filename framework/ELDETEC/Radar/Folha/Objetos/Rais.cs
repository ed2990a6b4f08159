using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A RAIS declaration: its base year, kind and send date.</summary>
	[Serializable]
	public class Rais
	{
		public ushort AnoBase { get; set; }

		public TipoRais TipoRais { get; set; }

		public DateTime DataEnvio { get; set; }
	}
}
