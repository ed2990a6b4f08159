using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The indemnity of the clauses window (work accident and the other termination motives).</summary>
	[Serializable]
	public class IndenizacaoAcidenteTrabalho : ClausulaIndenizacao
	{
	}
}
