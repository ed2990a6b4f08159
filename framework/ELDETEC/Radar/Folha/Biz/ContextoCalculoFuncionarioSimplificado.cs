using System;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// What the rules need to process an employee's calculated items again: the employee, the
	/// calculation and company of the parameters, the readers of pay items and rules, and the
	/// occurrences raised meanwhile.
	/// </summary>
	public class ContextoCalculoFuncionarioSimplificado : IDisposable
	{
		public ContextoCalculoFuncionarioSimplificado(Funcionario funcionario, ParametrosComposicaoValores parametros)
		{
			Funcionario = funcionario;
			Calculo = parametros.Calculo;
			Empresa = parametros.Empresa;
			EventoBiz = new EventoBiz(parametros.Empresa);
			RegraBiz = new RegraBiz(parametros.Empresa);
			Ocorrencias = new OcorrenciaCollection();
		}

		public Funcionario Funcionario { get; private set; }

		public Calculo Calculo { get; private set; }

		public AbreEmpresaResult Empresa { get; private set; }

		public EventoBiz EventoBiz { get; private set; }

		public RegraBiz RegraBiz { get; private set; }

		public OcorrenciaCollection Ocorrencias { get; private set; }

		public void Dispose()
		{
			EventoBiz.Dispose();
			RegraBiz.Dispose();
		}
	}
}
