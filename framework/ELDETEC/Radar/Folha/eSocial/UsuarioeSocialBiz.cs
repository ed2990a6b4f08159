using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;

namespace ELDETEC.Radar.Folha.eSocial
{
	/// <summary>The eSocial settings of the program's users, by program (usuarioseSocial.xml).</summary>
	public class UsuarioeSocialBiz : BaseBiz
	{
		public UsuarioeSocialBiz()
		{
		}

		public UsuarioeSocialBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// The settings of the company's user for the program; the defaults when none were saved (the
		/// panel then shows the company alone).
		/// </summary>
		public UsuarioeSocial GetUsuarioeSocial(AbreEmpresaResult empresa, TipoUsuarioeSocial tipo)
		{
			UsuarioeSocial usuario = UsuarioeSocialDataService.Instance.Le(empresa, empresa.IdUsuario, tipo);
			if (usuario == null)
			{
				UsuarioPainel novo = new UsuarioPainel { IdUsuario = empresa.IdUsuario };
				novo.Empresas.Add(empresa.Empresa);
				usuario = novo;
			}
			usuario.Empresa = empresa.Empresa;
			return usuario;
		}

		/// <summary>Saves the settings in the company they were read from (else this one's).</summary>
		public void Grava(UsuarioeSocial usuario)
		{
			AbreEmpresaResult empresa = usuario.Empresa != null && (Empresa == null || usuario.Empresa != Empresa.Empresa) ? RadarInstance.GetEmpresa(usuario.Empresa) : Empresa;
			UsuarioeSocialDataService.Instance.Grava(empresa, usuario, TipoUsuarioeSocial.Painel);
		}
	}
}
