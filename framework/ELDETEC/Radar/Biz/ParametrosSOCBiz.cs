using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Regras dos parâmetros dos usuários do SOC da empresa: código de 1 a 65535 usado uma vez e os
	/// códigos de empresa, responsável e usuário, o usuário e a senha informados.
	/// </summary>
	public class ParametrosSOCBiz : BaseBiz
	{
		public ParametrosSOCBiz()
		{
		}

		public ParametrosSOCBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public ParametrosSOC[] Busca()
		{
			return ParametrosSOCDataService.Instance.Busca(Empresa);
		}

		/// <summary>Os parâmetros com o id, ou null (também para o id 0).</summary>
		public ParametrosSOC Le(ushort id)
		{
			return id == 0 ? null : Busca().FirstOrDefault(p => p.Id == id);
		}

		public ParametrosSOC Existe(ushort codigo)
		{
			return Busca().FirstOrDefault(p => p.Codigo == codigo);
		}

		public void Grava(ref ParametrosSOC parametros)
		{
			if (parametros.Codigo == 0)
				throw new WKConsistenciaException("O código não pode ser 0(zero).");
			ushort id = parametros.Id, codigo = parametros.Codigo;
			ParametrosSOC outro = Busca().FirstOrDefault(p => p.Id != id && p.Codigo == codigo);
			if (outro != null)
				throw new WKConsistenciaException("Já existe um parâmetro SOC com o código informado.");
			if (string.IsNullOrWhiteSpace(parametros.CodigoEmpresaPrincipal) || string.IsNullOrWhiteSpace(parametros.CodigoEmpresa)
				|| string.IsNullOrWhiteSpace(parametros.CodigoResponsavel) || string.IsNullOrWhiteSpace(parametros.CodigoUsuario)
				|| string.IsNullOrWhiteSpace(parametros.Usuario) || string.IsNullOrEmpty(parametros.Senha))
				throw new WKConsistenciaException("Os códigos de empresa, responsável e usuário, o usuário e a senha do SOC devem ser informados.");
			parametros.Descricao = (parametros.Descricao ?? string.Empty).Trim();
			ParametrosSOCDataService.Instance.Grava(Empresa, ref parametros);
		}
	}
}
