using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ELDETEC.Radar
{
	/// <summary>
	/// The permissions that each user of a company holds, kept in the company's usuarios.xml:
	/// &lt;usuario id nome&gt; elements holding &lt;permissao modulo tipo/&gt; elements.
	/// </summary>
	public static class RadarPermissao
	{
		internal static IEnumerable<XElement> LeUsuarios(string codigoEmpresa)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, codigoEmpresa) + "usuarios.xml";
			if (!File.Exists(arquivo))
				return new XElement[0];
			return XDocument.Load(arquivo).Root.Elements("usuario");
		}

		/// <summary>
		/// True when the user who opened the company holds the permission.
		/// </summary>
		public static bool PossuiPermissao(AbreEmpresaResult empresa, PermissaoAcesso permissao)
		{
			if (empresa == null)
				return false;
			XElement usuario = LeUsuarios(empresa.Empresa).FirstOrDefault(u => (int)u.Attribute("id") == empresa.IdUsuario);
			return usuario != null && usuario.Elements("permissao").Any(p =>
				(string)p.Attribute("modulo") == permissao.Modulo.ToString() &&
				(string)p.Attribute("tipo") == permissao.Tipo.ToString());
		}
	}
}
