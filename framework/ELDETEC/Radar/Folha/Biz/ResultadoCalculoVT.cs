using WK;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// What a transport voucher calculation gave in a company: the calculation, the problems found
	/// (its employees left out), the employees' results (null: read them from the company's data)
	/// and whether anything was calculated and saved.
	/// </summary>
	public class ResultadoCalculoVT
	{
		public ResultadoCalculoVT(AbreEmpresaResult empresa, CalculoValeTransporte calculoVT, OcorrenciaCollection ocorrencias, CalculoValeTransporteFuncionarioCollection calculosFuncionarios, bool calculado)
		{
			Empresa = empresa;
			CalculoVT = calculoVT;
			Ocorrencias = ocorrencias ?? new OcorrenciaCollection();
			CalculosFuncionarios = calculosFuncionarios;
			Calculado = calculado;
		}

		public AbreEmpresaResult Empresa { get; private set; }

		public CalculoValeTransporte CalculoVT { get; private set; }

		public OcorrenciaCollection Ocorrencias { get; private set; }

		public CalculoValeTransporteFuncionarioCollection CalculosFuncionarios { get; private set; }

		public bool Calculado { get; private set; }
	}
}
