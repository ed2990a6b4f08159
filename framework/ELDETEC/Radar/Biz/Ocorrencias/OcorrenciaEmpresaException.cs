using WK;

namespace ELDETEC.Radar.Biz.Ocorrencias
{
	/// <summary>An occurrence of a company (its code in Empresa) in a process: what (Message) and its detail.</summary>
	public class OcorrenciaEmpresaException : OcorrenciaException
	{
		public OcorrenciaEmpresaException(string empresa, string message, string detalheMessage)
			: base(message, detalheMessage)
		{
			Empresa = empresa;
		}

		public string Empresa { get; private set; }
	}
}
