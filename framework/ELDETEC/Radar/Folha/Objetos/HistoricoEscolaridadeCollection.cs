using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The proofs of school attendance of a dependant.</summary>
	[Serializable]
	public class HistoricoEscolaridadeCollection : List<HistoricoEscolaridade>
	{
		public HistoricoEscolaridade[] GetHistoricos()
		{
			return ToArray();
		}
	}
}
