using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Which employees a search returns: those of the ids given (all without ids) that pass every rule.</summary>
	public class FuncionarioFiltro
	{
		private readonly List<IRegraFiltroFuncionario> regras = new List<IRegraFiltroFuncionario>();
		private readonly uint[] ids;

		public FuncionarioFiltro()
		{
		}

		public FuncionarioFiltro(uint[] ids)
		{
			this.ids = ids;
		}

		public void AdicionaRegra(IRegraFiltroFuncionario regra)
		{
			regras.Add(regra);
		}

		public virtual bool Atende(Funcionario funcionario)
		{
			return (ids == null || ids.Contains(funcionario.Id)) && regras.All(r => r.Atende(funcionario));
		}
	}
}
