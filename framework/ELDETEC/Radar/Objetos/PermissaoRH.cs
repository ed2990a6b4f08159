using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A user's permissions in the permissions editor: at most one PermissaoBase per area, and the
	/// departments whose time keeping the user may see (none: all).
	/// </summary>
	public class PermissaoRH
	{
		private readonly List<PermissaoBase> permissoes = new List<PermissaoBase>();

		public PermissaoRH()
		{
			Departamentos = new List<ushort>();
		}

		public int IdUsuario { get; set; }

		public List<ushort> Departamentos { get; set; }

		public List<PermissaoBase> GetPermissoes()
		{
			return permissoes;
		}

		/// <summary>The permission on the area, or null.</summary>
		public PermissaoBase GetPermissao(TipoPermissaoRH tipo)
		{
			return permissoes.FirstOrDefault(p => p.TipoPermissao == tipo);
		}

		/// <summary>Puts the permission in place of the one the user held on its area.</summary>
		public void SetPermissao(PermissaoBase permissao)
		{
			RemovePermissao(permissao.TipoPermissao);
			permissoes.Add(permissao);
		}

		public void RemovePermissao(TipoPermissaoRH tipo)
		{
			permissoes.RemoveAll(p => p.TipoPermissao == tipo);
		}

		/// <summary>The user holds the tab: in a partial area's tabs, or as a supervisor of its area.</summary>
		public bool TemPermissao(TipoPermissaoFuncionario tipo)
		{
			TipoPermissaoRH area = tipo >= TipoPermissaoFuncionario.FOLHA_ATESTADOS ? TipoPermissaoRH.FOLHA : TipoPermissaoRH.Funcionarios;
			PermissaoBase permissao = GetPermissao(area);
			PermissaoFuncionario abas = permissao as PermissaoFuncionario;
			return permissao != null && (permissao.Supervisor || (abas != null && abas.Permissoes.Contains(tipo)));
		}

		/// <summary>True when some area's screen opens for the user.</summary>
		public bool TemPermissaoRH()
		{
			return permissoes.Any(p => p.PodeAbrirTela(true));
		}
	}
}
