using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Keeps the employees in the company some day of the period: admitted by its end, not dismissed before its start.</summary>
	public class FuncionarioFiltroRegraPeriodo : IRegraFiltroFuncionario
	{
		private readonly DateTime inicio;
		private readonly DateTime fim;

		public FuncionarioFiltroRegraPeriodo(DateTime inicio, DateTime fim)
		{
			this.inicio = inicio;
			this.fim = fim;
		}

		public bool Atende(Funcionario funcionario)
		{
			return funcionario.DataAdmissao <= fim && (DateTimeHelper.EhDataZerada(funcionario.DataDemissao) || funcionario.DataDemissao >= inicio);
		}
	}
}
