using System;
using System.Collections.Generic;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Um processo trabalhista (processosTrabalhistas.xml): o processo da empresa e os reclamantes
	/// que ele envolve (empregados, terceiros e autônomos).
	/// </summary>
	[Serializable]
	public class ProcessoTrabalhista : WKObject
	{
		public ushort Id { get; set; }

		public Processo Processo { get; set; } = new Processo();

		public List<uint> IdsFuncionarios { get; } = new List<uint>();

		public List<uint> IdsTerceirosProcTrab { get; } = new List<uint>();

		public List<uint> IdsAutonomos { get; } = new List<uint>();
	}
}
