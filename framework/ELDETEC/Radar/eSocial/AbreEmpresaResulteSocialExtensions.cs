namespace ELDETEC.Radar.eSocial
{
	/// <summary>The company's eSocial user.</summary>
	public static class AbreEmpresaResulteSocialExtensions
	{
		/// <summary>The user that generates the company's eSocial events, in the environment of the setting.</summary>
		public static UsuarioeSocial GetUsuarioeSocial(this AbreEmpresaResult empresa)
		{
			UsuarioeSocial usuario = UsuarioeSocial.Atual;
			usuario.IdUsuario = empresa.IdUsuario;
			usuario.Empresa = empresa.Empresa;
			return usuario;
		}
	}
}
