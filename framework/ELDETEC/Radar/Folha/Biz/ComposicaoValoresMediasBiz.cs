using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// A composição de valores para médias dos empregados: cada linha tem um tipo de folha, uma
	/// rubrica cadastrada e um período que começa no mês da admissão ou depois e termina no
	/// início ou depois.
	/// </summary>
	public class ComposicaoValoresMediasBiz : BaseBiz
	{
		public ComposicaoValoresMediasBiz()
		{
		}

		public ComposicaoValoresMediasBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public ComposicaoValMediasFuncionario[] Busca()
		{
			return ComposicaoValMediasDataService.Instance.Busca(Empresa);
		}

		/// <summary>As linhas do empregado, de todos os tipos de folha.</summary>
		public ComposicaoValMedias[] Busca(uint idFuncionario)
		{
			ComposicaoValMediasFuncionario composicao = Busca().FirstOrDefault(c => c.IdFuncionario == idFuncionario);
			return composicao == null ? new ComposicaoValMedias[0] : composicao.ComposicaoValMedias.ToArray();
		}

		/// <summary>Valida todas as linhas e só então grava cada uma; uma linha nova recebe seu Id.</summary>
		public void Grava(ref ComposicaoValMediasFuncionario composicao)
		{
			Funcionario funcionario = new FuncionarioBiz(Empresa).Le(composicao.IdFuncionario);
			if (funcionario == null)
				throw new WKConsistenciaException(string.Format("O {0} deve ser informado", Funcionario.DescricaoTela));
			EventoBiz eventoBiz = new EventoBiz(Empresa);
			MesAno admissao = new MesAno(funcionario.DataAdmissao);
			foreach (ComposicaoValMedias linha in composicao.ComposicaoValMedias)
			{
				if (linha.TipoFolha == TipoFolha.Nenhum)
					throw new WKConsistenciaException("O tipo de folha deve ser informado.");
				if (linha.IdRubrica == 0 || eventoBiz.Le(linha.IdRubrica) == null)
					throw new WKConsistenciaException("A rubrica deve ser informada.");
				if (linha.CompetenciaInicial < admissao)
					throw new WKConsistenciaException("A competência inicial não pode ser anterior à admissão.");
				if (linha.CompetenciaFinal < linha.CompetenciaInicial)
					throw new WKConsistenciaException("A competência final deve ser igual ou maior que a inicial.");
			}
			foreach (ComposicaoValMedias linha in composicao.ComposicaoValMedias)
			{
				ComposicaoValMediasDataService.Instance.Grava(Empresa, composicao.IdFuncionario, linha);
				linha.Editado = false;
			}
		}

		/// <summary>Remove a linha, se for do empregado.</summary>
		public void Exclui(uint idFuncionario, ushort id)
		{
			if (Busca(idFuncionario).Any(c => c.Id == id))
				ComposicaoValMediasDataService.Instance.Exclui(Empresa, id);
		}
	}
}
