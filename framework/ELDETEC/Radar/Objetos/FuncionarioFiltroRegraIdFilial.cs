using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Keeps the employees of the branches given (Igual) or of the others (Diferente).</summary>
	public class FuncionarioFiltroRegraIdFilial : IRegraFiltroFuncionario
	{
		private readonly ushort[] filiais;
		private readonly TipoRegraFiltroFuncionario tipo;

		/// <summary>The employees of the branch.</summary>
		public FuncionarioFiltroRegraIdFilial(ushort idFilial)
			: this(new[] { idFilial }, TipoRegraFiltroFuncionario.Igual)
		{
		}

		public FuncionarioFiltroRegraIdFilial(ushort[] filiais, TipoRegraFiltroFuncionario tipo)
		{
			this.filiais = filiais;
			this.tipo = tipo;
		}

		/// <summary>A filter of the employees with this rule alone (a list's Filtro).</summary>
		public static implicit operator FuncionarioFiltro(FuncionarioFiltroRegraIdFilial regra)
		{
			FuncionarioFiltro filtro = new FuncionarioFiltro();
			filtro.AdicionaRegra(regra);
			return filtro;
		}

		public bool Atende(Funcionario funcionario)
		{
			return filiais.Contains(funcionario.IdFilial) == (tipo == TipoRegraFiltroFuncionario.Igual);
		}
	}
}
