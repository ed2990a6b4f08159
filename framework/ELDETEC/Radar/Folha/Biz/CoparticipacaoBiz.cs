using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The employees' health plan coparticipations, one record (PlanoSaudeCoparticipacao) per
	/// employee with its lines. A line names an employee, a competência and a benefit of the
	/// company (and, when given, a plan of it), and gives the holder or a dependant a value.
	/// </summary>
	public class CoparticipacaoBiz : BaseBiz, ISupportImportacao
	{
		public CoparticipacaoBiz()
		{
		}

		public CoparticipacaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		private IEnumerable<PlanoSaudeCoparticipacaoFuncionario> Linhas()
		{
			return CoparticipacaoDataService.Instance.Busca(Empresa).Select(c => (PlanoSaudeCoparticipacaoFuncionario)c.Clone());
		}

		private static PlanoSaudeCoparticipacao[] Agrupa(IEnumerable<PlanoSaudeCoparticipacaoFuncionario> linhas)
		{
			return linhas.GroupBy(c => c.IdVinculo).Select(g => new PlanoSaudeCoparticipacao
			{
				IdFuncionario = g.Key,
				Coparticipacoes = g.OrderBy(c => c.MesAno).ToList()
			}).ToArray();
		}

		public PlanoSaudeCoparticipacao[] Busca()
		{
			return Agrupa(Linhas());
		}

		/// <summary>The records of the filter's employees with their lines of the filter's months.</summary>
		public PlanoSaudeCoparticipacao[] Busca(BeneficioFuncionarioFiltro filtro)
		{
			return Agrupa(Linhas().Where(c => filtro.TemFuncionario(c.IdVinculo) && c.MesAno >= filtro.Inicio && c.MesAno <= filtro.Termino));
		}

		/// <summary>The employee's record with all its lines, or null when it has none.</summary>
		public PlanoSaudeCoparticipacao Le(uint idFuncionario)
		{
			return Agrupa(Linhas().Where(c => c.IdVinculo == idFuncionario)).FirstOrDefault();
		}

		/// <summary>
		/// Deletes the lines taken out (Excluidos) and saves the others; new ones get their ids. A
		/// record with no employee takes its lines' one.
		/// </summary>
		public void Grava(ref PlanoSaudeCoparticipacao coparticipacao)
		{
			if (coparticipacao.IdFuncionario == 0 && coparticipacao.Coparticipacoes.Count > 0)
				coparticipacao.IdFuncionario = coparticipacao.Coparticipacoes[0].IdVinculo;
			if (coparticipacao.IdFuncionario == 0 || new FuncionarioBiz(Empresa).Le(coparticipacao.IdFuncionario) == null)
				throw new WKConsistenciaException("O campo \"Empregado\" deve ser informado.");
			BeneficioBiz beneficios = new BeneficioBiz(Empresa);
			foreach (PlanoSaudeCoparticipacaoFuncionario linha in coparticipacao.Coparticipacoes)
			{
				linha.IdVinculo = coparticipacao.IdFuncionario;
				Valida(linha, beneficios);
			}

			foreach (uint id in coparticipacao.Excluidos)
				CoparticipacaoDataService.Instance.Exclui(Empresa, id);
			coparticipacao.Excluidos.Clear();
			foreach (PlanoSaudeCoparticipacaoFuncionario linha in coparticipacao.Coparticipacoes)
				CoparticipacaoDataService.Instance.Grava(Empresa, linha);
		}

		private static void Valida(PlanoSaudeCoparticipacaoFuncionario linha, BeneficioBiz beneficios)
		{
			if (linha.MesAno == null || linha.MesAno == MesAno.MinValue)
				throw new WKConsistenciaException("Campo 'Competência' deve ser informado.");
			Beneficio beneficio = beneficios.Le(linha.IdBeneficio);
			if (beneficio == null)
				throw new WKConsistenciaException(string.Format("Competência {0}: o benefício deve ser um benefício cadastrado.", linha.MesAno));
			if (linha.IdPlano != 0 && beneficio.GetDescricaoPlano(linha.IdPlano) == null)
				throw new WKConsistenciaException(string.Format("Competência {0}: o plano não pertence ao benefício '{1}'.", linha.MesAno, beneficio.Descricao));
			if (!linha.TemValor())
				throw new WKConsistenciaException(string.Format("Competência {0}: ao menos um valor deve ser informado ao empregado ou seus dependentes.", linha.MesAno));
		}

		/// <summary>Deletes every line of the record.</summary>
		public void Exclui(PlanoSaudeCoparticipacao coparticipacao)
		{
			foreach (uint id in coparticipacao.Ids)
				CoparticipacaoDataService.Instance.Exclui(Empresa, id);
		}

		/// <summary>An imported line is added to its employee's record.</summary>
		void ISupportImportacao.Grava(object registro)
		{
			PlanoSaudeCoparticipacao coparticipacao = new PlanoSaudeCoparticipacao();
			coparticipacao.Coparticipacoes.Add((PlanoSaudeCoparticipacaoFuncionario)registro);
			Grava(ref coparticipacao);
		}
	}
}
