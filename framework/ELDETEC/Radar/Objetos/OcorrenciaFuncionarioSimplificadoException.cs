using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>An occurrence of an employee given as FuncionarioSimplificado: its detail is the employee's code and name.</summary>
	public class OcorrenciaFuncionarioSimplificadoException : OcorrenciaException
	{
		public OcorrenciaFuncionarioSimplificadoException(FuncionarioSimplificado funcionario, string message)
			: base(message, funcionario == null ? string.Empty : funcionario.Codigo + " - " + funcionario.Nome)
		{
			IdFuncionario = funcionario == null ? 0 : funcionario.Id;
		}

		/// <summary>The occurrence with the fault that caused it.</summary>
		public OcorrenciaFuncionarioSimplificadoException(FuncionarioSimplificado funcionario, string message, System.Exception innerException)
			: base(message, funcionario == null ? string.Empty : funcionario.Codigo + " - " + funcionario.Nome, innerException)
		{
			IdFuncionario = funcionario == null ? 0 : funcionario.Id;
		}

		public uint IdFuncionario { get; private set; }
	}
}
