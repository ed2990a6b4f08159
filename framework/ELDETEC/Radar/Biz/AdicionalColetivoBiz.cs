using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The collective additionals: each employee of one receives its additional for its vigência;
	/// an employee taken out of it (FPFunc) leaves it, and one left with no employee is deleted.
	/// </summary>
	public class AdicionalColetivoBiz : BaseBiz
	{
		public AdicionalColetivoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public AdicionalColetivo[] Busca()
		{
			return AdicionalColetivoDataService.Instance.Busca(Empresa);
		}

		/// <summary>The employee's lines of the collective additionals, each with the entry's code.</summary>
		public AdicionalEmpregado[] BuscaFuncionario(uint idFuncionario)
		{
			return Busca().Where(a => a.Funcionarios.Contains(idFuncionario))
				.Select(a => new AdicionalEmpregado { Id = a.Id, Codigo = a.Codigo, IdAdicional = a.IdAdicional, Inicio = a.Inicio, Termino = a.Termino }).ToArray();
		}

		public void RemoveFuncionario(ChaveComposta codigo, uint idFuncionario)
		{
			AdicionalColetivo adicional = Busca().FirstOrDefault(a => a.Codigo == codigo);
			if (adicional == null || !adicional.Funcionarios.Remove(idFuncionario))
				return;
			if (adicional.Funcionarios.Count == 0)
				AdicionalColetivoDataService.Instance.Exclui(Empresa, adicional.Id);
			else
				AdicionalColetivoDataService.Instance.Grava(Empresa, adicional);
		}
	}
}
