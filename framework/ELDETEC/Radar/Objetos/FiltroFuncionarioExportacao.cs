using System.Collections.Generic;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The employees an export writes: those of the ids given (none: every employee).</summary>
	public class FiltroFuncionarioExportacao
	{
		public FiltroFuncionarioExportacao(uint[] ids)
		{
			Ids = new List<uint>(ids ?? new uint[0]);
		}

		public List<uint> Ids { get; private set; }

		public bool Atende(Funcionario funcionario)
		{
			return Ids.Count == 0 || Ids.Contains(funcionario.Id);
		}
	}
}
