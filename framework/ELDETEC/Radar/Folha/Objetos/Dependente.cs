using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A dependant of an employee: name, municipality of birth and the alimonies paid to it.</summary>
	[Serializable]
	public class Dependente
	{
		public string Nome { get; set; } = string.Empty;

		public uint IdMunicipio { get; set; }

		public List<PensaoJudicial> PensoesJudiciais { get; set; } = new List<PensaoJudicial>();

		public PensaoJudicial[] GetPensoesJudiciais()
		{
			return PensoesJudiciais.ToArray();
		}
	}
}
