using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// As linhas da composição de valores para médias de um empregado.
	/// </summary>
	[Serializable]
	public class ComposicaoValMediasFuncionario
	{
		public uint IdFuncionario { get; set; }

		public List<ComposicaoValMedias> ComposicaoValMedias { get; } = new List<ComposicaoValMedias>();
	}
}
