using System;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz.Ocorrencias
{
	/// <summary>An employee's occurrence in a process of a company (its code in Empresa), with the error that raised it.</summary>
	public class OcorrenciaCalculoException : OcorrenciaFuncionarioException
	{
		public OcorrenciaCalculoException(string empresa, Funcionario funcionario, string message)
			: this(empresa, funcionario, message, null)
		{
		}

		public OcorrenciaCalculoException(string empresa, Funcionario funcionario, string message, Exception erro)
			: base(funcionario, message)
		{
			Empresa = empresa;
			Erro = erro;
		}

		public string Empresa { get; private set; }

		public Exception Erro { get; private set; }
	}
}
