using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Keeps the employees of the branches given (Igual) or of the others (Diferente).</summary>
	public class FuncionarioFiltroRegraIdFilial : IRegraFiltroFuncionario
	{
		private readonly ushort[] filiais;
		private readonly TipoRegraFiltroFuncionario tipo;

		public FuncionarioFiltroRegraIdFilial(ushort[] filiais, TipoRegraFiltroFuncionario tipo)
		{
			this.filiais = filiais;
			this.tipo = tipo;
		}

		public bool Atende(Funcionario funcionario)
		{
			return filiais.Contains(funcionario.IdFilial) == (tipo == TipoRegraFiltroFuncionario.Igual);
		}
	}
}
