using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Reads and saves a user's permissions by area (PermissaoRH) in usuarios.xml, where each is
	/// a &lt;permissao modulo tipo/&gt;. An area is whole (Supervisor) when the user holds every
	/// permission it stands for; the departments are the user's departamentos attribute.
	/// </summary>
	public class PermissaoRHBiz : IDisposable
	{
		private static readonly Dictionary<TipoPermissaoRH, PermissaoAcesso[]> areas = new Dictionary<TipoPermissaoRH, PermissaoAcesso[]>
		{
			{
				TipoPermissaoRH.Cargos, new[]
				{
					new PermissaoAcesso(Modulo.Empresarial_RH, TipoPermissaoEmpresarialRH.RH_CC_Cargos_Com_Permissao_Total),
					new PermissaoAcesso(Modulo.Empresarial_RH, TipoPermissaoEmpresarialRH.RH_CC_Cargos_Somente_Consulta)
				}
			},
			{
				TipoPermissaoRH.Funcionarios, Enum.GetValues(typeof(TipoPermissaoFuncionario)).Cast<TipoPermissaoFuncionario>()
					.Where(t => t < TipoPermissaoFuncionario.FOLHA_ATESTADOS).Select(t => new PermissaoAcesso(Modulo.Funcionarios, t)).ToArray()
			},
			{
				// the payroll tabs of the employee complements (FPFunc)
				TipoPermissaoRH.FOLHA, Enum.GetValues(typeof(TipoPermissaoFuncionario)).Cast<TipoPermissaoFuncionario>()
					.Where(t => t >= TipoPermissaoFuncionario.FOLHA_ATESTADOS).Select(t => new PermissaoAcesso(Modulo.Funcionarios, t)).ToArray()
			},
			{
				TipoPermissaoRH.Permissao, new[]
				{
					new PermissaoAcesso(Modulo.Permissao, TipoPermissaoEmpresarialRH.Adm),
					new PermissaoAcesso(Modulo.AdministracaoSistema, TipoPermissaoEmpresarial.Escrita)
				}
			}
		};

		public PermissaoRHBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>The permissions of the user; none for a user not found.</summary>
		public PermissaoRH Le(int idUsuario)
		{
			PermissaoRH permissao = new PermissaoRH { IdUsuario = idUsuario };
			XElement usuario = Usuario(RadarPermissao.LeDocumento(Empresa.Empresa), idUsuario);
			if (usuario == null)
				return permissao;

			permissao.Departamentos = ((string)usuario.Attribute("departamentos") ?? "")
				.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(ushort.Parse).ToList();
			foreach (KeyValuePair<TipoPermissaoRH, PermissaoAcesso[]> area in areas)
			{
				List<PermissaoAcesso> tidas = area.Value.Where(a => usuario.Elements("permissao").Any(p => RadarPermissao.Mesma(p, a))).ToList();
				if (tidas.Count == 0)
					continue;
				if (area.Key == TipoPermissaoRH.FOLHA)
				{
					// whole or in part, the payroll tabs are read one by one (FPFunc asks each)
					permissao.SetPermissao(new PermissaoFuncionario { TipoPermissao = area.Key, Supervisor = tidas.Count == area.Value.Length, Permissoes = tidas.Select(a => (TipoPermissaoFuncionario)a.Tipo).ToList() });
				}
				else if (tidas.Count == area.Value.Length)
				{
					permissao.SetPermissao(new PermissaoBase { TipoPermissao = area.Key, Supervisor = true });
				}
				else if (area.Key == TipoPermissaoRH.Funcionarios)
				{
					permissao.SetPermissao(new PermissaoFuncionario { Permissoes = tidas.Select(a => (TipoPermissaoFuncionario)a.Tipo).ToList() });
				}
				else
				{
					PermissaoBase parte = new PermissaoBase { TipoPermissao = area.Key };
					parte.Acessos.AddRange(tidas);
					permissao.SetPermissao(parte);
				}
			}
			return permissao;
		}

		/// <summary>Saves the user's permissions in the company.</summary>
		public void Grava(ref PermissaoRH permissao)
		{
			XDocument documento = RadarPermissao.LeDocumento(Empresa.Empresa);
			XElement usuario = Usuario(documento, permissao.IdUsuario);
			if (usuario == null)
				throw new WKConsistenciaException("Usuário não cadastrado na empresa.");
			Aplica(usuario, permissao);
			RadarPermissao.Grava(Empresa.Empresa, documento);
		}

		/// <summary>
		/// Saves the permissions for the user of the same name in every other company of the data
		/// folder that has one.
		/// </summary>
		public void GravaUsuarioEmBiros(string apelido, PermissaoRH permissao)
		{
			foreach (string codigo in RadarInstalacao.GetEmpresas().Where(c => c != Empresa.Empresa))
			{
				XDocument documento = RadarPermissao.LeDocumento(codigo);
				XElement usuario = documento.Root.Elements("usuario").FirstOrDefault(u => (string)u.Attribute("nome") == apelido);
				if (usuario == null)
					continue;
				Aplica(usuario, permissao);
				RadarPermissao.Grava(codigo, documento);
			}
		}

		private static XElement Usuario(XDocument documento, int idUsuario)
		{
			return documento.Root.Elements("usuario").FirstOrDefault(u => (int)u.Attribute("id") == idUsuario);
		}

		/// <summary>
		/// Replaces the user's permissions of each area with those the area's entry grants: all for
		/// a supervisor, the tabs of a staff entry, the ones read for part of another area.
		/// </summary>
		private static void Aplica(XElement usuario, PermissaoRH permissao)
		{
			foreach (KeyValuePair<TipoPermissaoRH, PermissaoAcesso[]> area in areas)
			{
				PermissaoBase entrada = permissao.GetPermissao(area.Key);
				IEnumerable<PermissaoAcesso> concedidas;
				if (entrada == null)
					concedidas = new PermissaoAcesso[0];
				else if (entrada.Supervisor)
					concedidas = area.Value;
				else if (entrada is PermissaoFuncionario)
					concedidas = area.Value.Where(a => ((PermissaoFuncionario)entrada).Permissoes.Contains((TipoPermissaoFuncionario)a.Tipo));
				else
					concedidas = entrada.Acessos;

				usuario.Elements("permissao").Where(p => area.Value.Any(a => RadarPermissao.Mesma(p, a))).Remove();
				foreach (PermissaoAcesso acesso in concedidas)
					usuario.Add(new XElement("permissao", new XAttribute("modulo", acesso.Modulo), new XAttribute("tipo", acesso.Tipo)));
			}
			usuario.SetAttributeValue("departamentos", permissao.Departamentos == null || permissao.Departamentos.Count == 0
				? null : string.Join(",", permissao.Departamentos));
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
