using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The employees' results of the company's transport voucher calculations.</summary>
	public class CalculoValeTransporteFuncionarioBiz : BaseBiz
	{
		public CalculoValeTransporteFuncionarioBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// The results that the filter accepts, one collection per calculation (in the order of the
		/// calculations), each in the order of the employees' codes.
		/// </summary>
		public CalculoValeTransporteFuncionarioCollection[] Busca(CalculoValeTransporteFuncionarioFiltro filtro)
		{
			CalculoValeTransporte[] calculos = CalculoValeTransporteDataService.Instance.Busca(Empresa).Where(filtro.Atende).OrderBy(c => c).ToArray();
			CalculoValeTransporteFuncionario[] todos = CalculoValeTransporteFuncionarioDataService.Instance.Busca(Empresa);
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(Empresa);
			return calculos.Select(c => new CalculoValeTransporteFuncionarioCollection(todos
				.Where(f => f.IdCalculoValeTransporte == c.Id && filtro.Atende(f))
				.OrderBy(f => { Funcionario func = funcionarioBiz.Le(f.IdFuncionario); return func == null ? 0 : func.Codigo; })))
				.ToArray();
		}

		/// <summary>The employee's result in the calculation, or null.</summary>
		public CalculoValeTransporteFuncionario Le(uint idCalculo, uint idFuncionario)
		{
			return CalculoValeTransporteFuncionarioDataService.Instance.Busca(Empresa)
				.FirstOrDefault(f => f.IdCalculoValeTransporte == idCalculo && f.IdFuncionario == idFuncionario);
		}

		/// <summary>Saves the employee's result in place of the one he had in the calculation.</summary>
		public void Grava(CalculoValeTransporteFuncionario calculo)
		{
			CalculoValeTransporteFuncionario anterior = Le(calculo.IdCalculoValeTransporte, calculo.IdFuncionario);
			calculo.Id = anterior == null ? 0 : anterior.Id;
			CalculoValeTransporteFuncionarioDataService.Instance.Grava(Empresa, calculo);
		}

		/// <summary>Deletes the results of the employees in the calculation (null: of all its employees).</summary>
		public void Exclui(uint idCalculo, uint[] idsFuncionarios)
		{
			foreach (CalculoValeTransporteFuncionario calculo in CalculoValeTransporteFuncionarioDataService.Instance.Busca(Empresa)
				.Where(f => f.IdCalculoValeTransporte == idCalculo && (idsFuncionarios == null || idsFuncionarios.Contains(f.IdFuncionario))).ToArray())
			{
				CalculoValeTransporteFuncionarioDataService.Instance.Exclui(Empresa, calculo.Id);
			}
		}
	}
}
