/*
 * Maps the user elements that RadarPermissao.LeUsuarios reads for the company into
 * UsuarioPermissoes records; Dispose only clears Empresa.
 */
using System;
using System.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The users of the company, from its usuarios.xml.
	/// </summary>
	public class UsuarioBiz : IDisposable
	{
		public UsuarioBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>
		/// Empresa must be set, since Busca reads Empresa.Empresa; after Dispose the call fails on
		/// the null reference.
		/// </summary>
		public UsuarioPermissoes[] Busca()
		{
			// Without nomeCompleto, Nome repeats nome; a missing supervisor reads as false and a
			// missing grupo as 0.
			return RadarPermissao.LeUsuarios(Empresa.Empresa).Select(u => new UsuarioPermissoes
			{
				Codigo = (uint)u.Attribute("id"),
				Apelido = (string)u.Attribute("nome"),
				Nome = (string)u.Attribute("nomeCompleto") ?? (string)u.Attribute("nome"),
				Supervisor = (bool?)u.Attribute("supervisor") ?? false,
				UsuarioGrupo = (uint?)u.Attribute("grupo") ?? 0
			}).ToArray();
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
