using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A user's permission on the staff area: the whole area (Supervisor) or the tabs in Permissoes.
	/// </summary>
	public class PermissaoFuncionario : PermissaoBase
	{
		public PermissaoFuncionario()
		{
			TipoPermissao = TipoPermissaoRH.Funcionarios;
			Permissoes = new List<TipoPermissaoFuncionario>();
		}

		public List<TipoPermissaoFuncionario> Permissoes { get; set; }

		public override bool PodeAbrirTela(bool parcial)
		{
			return Supervisor || (parcial && Permissoes != null && Permissoes.Count > 0);
		}

		/// <summary>The employee complements (FPFunc) open with some payroll tab, total or consult only.</summary>
		public bool PodeAbrirTelaFuncionarioMovimento()
		{
			return Supervisor || (Permissoes != null && Permissoes.Any(p => p >= TipoPermissaoFuncionario.FOLHA_ATESTADOS));
		}
	}
}
