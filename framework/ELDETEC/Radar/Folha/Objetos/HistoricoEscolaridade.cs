using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A proof of a dependant's school attendance, handed in on DataRegistro.</summary>
	[Serializable]
	public class HistoricoEscolaridade
	{
		public DateTime DataRegistro { get; set; }
	}
}
