using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>An occurrence of an employee: its detail (and Funcionario) is the employee's code and name.</summary>
	public class OcorrenciaFuncionarioException : OcorrenciaException
	{
		public OcorrenciaFuncionarioException(Funcionario funcionario, string message)
			: base(message, Identificacao(funcionario))
		{
			IdFuncionario = funcionario == null ? 0 : funcionario.Id;
		}

		public uint IdFuncionario { get; private set; }

		/// <summary>"code - name" of the employee.</summary>
		public string Funcionario
		{
			get { return DetalheMessage; }
		}

		private static string Identificacao(Funcionario funcionario)
		{
			return funcionario == null ? string.Empty : funcionario.Codigo + " - " + funcionario.Nome;
		}
	}
}
