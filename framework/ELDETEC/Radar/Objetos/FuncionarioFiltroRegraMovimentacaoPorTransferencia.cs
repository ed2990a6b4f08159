using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Leaves out the employees whose transfer in the month was annulled (they are calculated in
	/// the company they came from).
	/// </summary>
	public class FuncionarioFiltroRegraMovimentacaoPorTransferencia : IRegraFiltroFuncionario
	{
		private readonly uint[] anulados;

		public FuncionarioFiltroRegraMovimentacaoPorTransferencia(MesAno mesAno, uint[] idsFuncionariosAnularTransferencia)
		{
			MesAno = mesAno;
			anulados = idsFuncionariosAnularTransferencia ?? new uint[0];
		}

		public MesAno MesAno { get; private set; }

		public bool Atende(Funcionario funcionario)
		{
			return !anulados.Contains(funcionario.Id);
		}
	}
}
