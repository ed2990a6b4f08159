using System.Collections.Generic;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A filter of employees that also keeps only those of the ids added (AdicionaIdFuncionario never called: all).</summary>
	public class FuncionarioFolhaFiltro : FuncionarioFiltro
	{
		private HashSet<uint> idsFuncionario;

		public void AdicionaIdFuncionario(uint[] ids)
		{
			if (idsFuncionario == null)
				idsFuncionario = new HashSet<uint>();
			idsFuncionario.UnionWith(ids);
		}

		public override bool Atende(Funcionario funcionario)
		{
			return (idsFuncionario == null || idsFuncionario.Contains(funcionario.Id)) && base.Atende(funcionario);
		}
	}
}
