using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Regras das grades contábeis: código único, descrição informada, e cada lançamento com seu
	/// valor contábil e ao menos uma conta.
	/// </summary>
	public class GradeContabilBiz : BaseBiz
	{
		/// <summary>Trabalha com a empresa aberta no momento de cada chamada.</summary>
		public GradeContabilBiz()
		{
		}

		public GradeContabilBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public GradeContabil[] Busca()
		{
			return GradeContabilDataService.Instance.Busca(Empresa);
		}

		/// <summary>A grade com o código, ou null.</summary>
		public GradeContabil Existe(ushort codigo)
		{
			return codigo == 0 ? null : Busca().FirstOrDefault(g => g.Codigo == codigo);
		}

		/// <summary>The grids without their lines' detail needs (code and description are what lists show).</summary>
		public GradeContabil[] BuscaSimplificado()
		{
			return Busca();
		}

		/// <summary>The payroll's properties of the company.</summary>
		public PropriedadesFolha LePropriedadesFolha()
		{
			using (FolhaFuncionarioBiz biz = new FolhaFuncionarioBiz(Empresa))
				return biz.LePropriedadesFolha();
		}

		public ushort SugereNovoCodigo()
		{
			return ProximoCodigo(Busca().Select(g => g.Codigo), "O limite de códigos de grades contábeis foi atingido.");
		}

		/// <summary>Valida e grava; uma grade nova recebe seu Id.</summary>
		public void Grava(GradeContabil grade)
		{
			if (grade.Codigo == 0)
				throw new WKConsistenciaException("O campo \"Código\" deve ser informado");
			grade.Descricao = (grade.Descricao ?? string.Empty).Trim();
			if (grade.Descricao.Length == 0)
				throw new WKConsistenciaException("O campo \"Descrição\" deve ser informado");
			GradeContabil mesmoCodigo = Existe(grade.Codigo);
			if (mesmoCodigo != null && mesmoCodigo.Id != grade.Id)
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para a grade contábil {1}.", grade.Codigo, mesmoCodigo.Descricao));
			foreach (LancamentoGradeContabil lancamento in grade.Lancamentos)
			{
				if (lancamento.IdValorContabil == 0)
					throw new WKConsistenciaException("Todo lançamento da grade deve ter o valor contábil.");
				if (lancamento.ContaDebito.Id == 0 && lancamento.ContaCredito.Id == 0)
					throw new WKConsistenciaException("Todo lançamento da grade deve ter a conta débito ou a conta crédito.");
			}
			GradeContabilDataService.Instance.Grava(Empresa, ref grade);
		}
	}
}
