using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Keeps only the people whose ids are given (none when the list is empty).</summary>
	public class FuncionarioFiltroRegraIdFuncionario : IRegraFiltroFuncionario
	{
		private readonly uint[] ids;

		public FuncionarioFiltroRegraIdFuncionario(uint[] ids)
		{
			this.ids = ids ?? new uint[0];
		}

		public bool Atende(Funcionario funcionario)
		{
			return ids.Contains(funcionario.Id);
		}
	}
}
