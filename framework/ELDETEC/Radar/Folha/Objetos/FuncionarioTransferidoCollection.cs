using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The employees of a transfer, in the order they were added.</summary>
	[Serializable]
	public class FuncionarioTransferidoCollection : List<FuncionarioTransferido>
	{
		public FuncionarioTransferidoCollection()
		{
		}

		public FuncionarioTransferidoCollection(IEnumerable<FuncionarioTransferido> funcionarios) : base(funcionarios)
		{
		}

		public IEnumerable<FuncionarioTransferido> GetValues()
		{
			return this;
		}
	}
}
