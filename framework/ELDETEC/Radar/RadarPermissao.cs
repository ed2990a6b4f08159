using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ELDETEC.Radar
{
	/// <summary>
	/// The permissions that each user of a company holds, kept in the company's usuarios.xml:
	/// &lt;usuario id nome&gt; elements holding &lt;permissao modulo tipo/&gt; elements. A user may
	/// also have nomeCompleto, supervisor, grupo (the id of the user whose permissions it uses) and
	/// departamentos (ids separated by commas).
	/// </summary>
	public static class RadarPermissao
	{
		internal static IEnumerable<XElement> LeUsuarios(string codigoEmpresa)
		{
			return LeDocumento(codigoEmpresa).Root.Elements("usuario");
		}

		/// <summary>
		/// The company's usuarios.xml; an empty &lt;usuarios/&gt; when the company has none.
		/// </summary>
		internal static XDocument LeDocumento(string codigoEmpresa)
		{
			string arquivo = Arquivo(codigoEmpresa);
			if (!File.Exists(arquivo))
				return new XDocument(new XElement("usuarios"));
			return XDocument.Load(arquivo);
		}

		internal static void Grava(string codigoEmpresa, XDocument documento)
		{
			documento.Save(Arquivo(codigoEmpresa));
		}

		private static string Arquivo(string codigoEmpresa)
		{
			return RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, codigoEmpresa) + "usuarios.xml";
		}

		/// <summary>
		/// True when the &lt;permissao&gt; element stands for the permission. Names are compared by
		/// their values, as an enum name and its alias (Modulo.FOLHA, Folha) are one value.
		/// </summary>
		internal static bool Mesma(XElement elemento, PermissaoAcesso permissao)
		{
			return MesmoValor((string)elemento.Attribute("modulo"), permissao.Modulo) &&
				MesmoValor((string)elemento.Attribute("tipo"), permissao.Tipo);
		}

		private static bool MesmoValor(string nome, Enum valor)
		{
			return nome != null && Enum.IsDefined(valor.GetType(), nome) && Enum.Parse(valor.GetType(), nome).Equals(valor);
		}

		/// <summary>
		/// True when the user who opened the company holds the permission.
		/// </summary>
		public static bool PossuiPermissao(AbreEmpresaResult empresa, PermissaoAcesso permissao)
		{
			if (empresa == null)
				return false;
			return PossuiPermissao(empresa.Empresa, empresa.IdUsuario, empresa.NumeroSessao, permissao);
		}

		/// <summary>
		/// True when the company's user holds the permission; a user who uses the permissions of
		/// another (grupo) holds that one's. Permissions are the same in every session.
		/// </summary>
		public static bool PossuiPermissao(string codigoEmpresa, uint codigoUsuario, uint numeroSessao, PermissaoAcesso permissao)
		{
			List<XElement> usuarios = LeUsuarios(codigoEmpresa).ToList();
			XElement usuario = usuarios.FirstOrDefault(u => (uint)u.Attribute("id") == codigoUsuario);
			uint grupo = usuario == null ? 0 : (uint?)usuario.Attribute("grupo") ?? 0;
			if (grupo != 0)
				usuario = usuarios.FirstOrDefault(u => (uint)u.Attribute("id") == grupo);
			return usuario != null && usuario.Elements("permissao").Any(p => Mesma(p, permissao));
		}
	
		/// <summary>The numbers of the payroll's functions that a window records as its process (Funcao).</summary>
		public enum FuncoesRadarFolha : byte
		{
			/// <summary>The transport voucher entries (FPLancVT), individual and collective.</summary>
			LancamentoVTColetivo = 1
		}
	}
}
