using System.Collections.Generic;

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
	}
}
