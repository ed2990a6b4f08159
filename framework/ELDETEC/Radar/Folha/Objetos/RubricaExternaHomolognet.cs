using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The rubrica of the Homolognet that a rubrica of the company stands for in the termination's file.</summary>
	[Serializable]
	public class RubricaExternaHomolognet
	{
		/// <summary>The company's rubrica (Evento.Id).</summary>
		public ushort IdEvento { get; set; }

		/// <summary>The Homolognet's code of the rubrica.</summary>
		public string Codigo { get; set; } = string.Empty;
	}
}
