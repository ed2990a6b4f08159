using System;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Os responsáveis pelas declarações da empresa.
	/// </summary>
	public class ResponsavelBiz
	{
		/// <summary>Sem empresa: ela é dada depois por Empresa.</summary>
		public ResponsavelBiz()
		{
		}

		public ResponsavelBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>Os responsáveis em ordem de código.</summary>
		/// <summary>The responsible person with the id, or null.</summary>
		public Responsavel Le(uint id)
		{
			return Busca().FirstOrDefault(r => r.Id == id);
		}

		public Responsavel[] Busca()
		{
			return ResponsavelDataService.Instance.Busca(Empresa).OrderBy(r => r.Codigo).ToArray();
		}

		/// <summary>
		/// Valida e grava; um responsável novo recebe seu Id e, sem código, o próximo livre.
		/// </summary>
		public void Grava(ref Responsavel responsavel)
		{
			if (responsavel == null)
				throw new ArgumentNullException("responsavel");

			responsavel.Nome = (responsavel.Nome ?? string.Empty).Trim();
			if (responsavel.Nome.Length == 0)
				throw new WKConsistenciaException("Campo \"Nome\" do responsável não informado.");

			Responsavel[] responsaveis = Busca();
			uint id = responsavel.Id;
			if (responsavel.Codigo == 0)
				responsavel.Codigo = (ushort)(responsaveis.Select(r => (int)r.Codigo).DefaultIfEmpty(0).Max() + 1);
			ushort codigo = responsavel.Codigo;
			Responsavel mesmoCodigo = responsaveis.FirstOrDefault(r => r.Id != id && r.Codigo == codigo);
			if (mesmoCodigo != null)
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para o responsável {1}.", codigo, mesmoCodigo.Nome));

			ResponsavelDataService.Instance.Grava(Empresa, ref responsavel);
		}

		/// <summary>Those who give the information of the declaration (Nenhum: all).</summary>
		public Responsavel[] BuscaInformacao(TipoDocumento documento)
		{
			return Busca().Where(r => (r.ResponsavelInformacao & documento) == documento).ToArray();
		}

		/// <summary>The principal responsible for the information of the declaration, or null.</summary>
		public Responsavel GetPrincipalInformacao(TipoDocumento documento)
		{
			return BuscaInformacao(documento).FirstOrDefault(r => (r.PrincipalResponsavelInformacao & documento) == documento);
		}

		public void Exclui(Responsavel responsavel)
		{
			ResponsavelDataService.Instance.Exclui(Empresa, responsavel.Id);
		}
	}
}
