using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Remoting;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// What a composition of values is processed on: the company, the calculation and the pay
	/// sheets typed or imported for it (their items as given), and where it reports its progress.
	/// </summary>
	public class ParametrosComposicaoValores
	{
		public ParametrosComposicaoValores(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
			FolhaFuncionarioCollection = new FolhaFuncionarioCollection();
			ProgressEventArgs = new ProgressEventArgs();
		}

		public AbreEmpresaResult Empresa { get; private set; }

		public Calculo Calculo { get; set; }

		public FolhaFuncionarioCollection FolhaFuncionarioCollection { get; set; }

		public RemoteEventHandler Progresso { get; set; }

		public ProgressEventArgs ProgressEventArgs { get; private set; }
	}
}
