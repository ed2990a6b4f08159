using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>What a calculation produced in a company: its sheets (also by cost centre) or the error.</summary>
	public class ResultadoCalculo
	{
		public AbreEmpresaResult Empresa { get; set; }

		public bool OcorreuErro { get; set; }

		/// <summary>The failure of the calculation, when OcorreuErro.</summary>
		public System.Exception CalculoException { get; set; }

		public string MensagemErro { get; set; }

		/// <summary>The employees' occurrences of the calculation.</summary>
		public WK.OcorrenciaCollection Ocorrencias { get; set; } = new WK.OcorrenciaCollection();

		public FolhaFuncionarioCollection FolhasFuncionario { get; set; }

		public FolhaFuncionarioCollection FolhasFuncionarioCentroCusto { get; set; }
	}
}
