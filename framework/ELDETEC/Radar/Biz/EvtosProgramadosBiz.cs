using System;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Regras das rubricas programadas: um grupo começa numa competência dentro do período de
	/// movimentação e depois do mês/ano de bloqueio, termina nela ou depois (ou não termina), tem
	/// tipo de folha e redundância e ao menos um lançamento com empregado e rubrica.
	/// </summary>
	public class EvtosProgramadosBiz : BaseBiz, ISupportImportacao
	{
		public EvtosProgramadosBiz()
		{
		}

		public EvtosProgramadosBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public EvtosProgramados[] Busca()
		{
			return EvtosProgramadosDataService.Instance.Busca(Empresa);
		}

		/// <summary>
		/// Os grupos que valem em algum mês do período do filtro e têm lançamentos do empregado e da
		/// rubrica pedidos. Um tipo de folha pedido deixa só os grupos desse tipo (e os da folha
		/// complementar, com IncluirComplementares); uma referência pedida, os dessa referência.
		/// Empregados demitidos antes do período só entram com IncluirFuncionariosInativos.
		/// </summary>
		public EvtosProgramados[] Busca(EvtosProgramadosFiltro filtro)
		{
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(Empresa);
			DateTime inicioPeriodo = filtro.CompetenciaInicial.DataInicial;
			return Busca().Where(ep =>
				(filtro.Chaves == null || filtro.Chaves.Contains(ep.Codigo))
				&& (filtro.CompetenciaInicial == Competencia.MinValue || ep.CompetenciaFinal == Competencia.MinValue || ep.CompetenciaFinal >= filtro.CompetenciaInicial)
				&& (filtro.CompetenciaFinal == Competencia.MinValue || ep.CompetenciaInicial <= filtro.CompetenciaFinal)
				&& (filtro.TipoFolha == TipoFolha.Nenhum || ep.TipoFolha == filtro.TipoFolha
					|| (filtro.IncluirComplementares && ep.TipoFolha == TipoFolha.Complementar))
				&& (filtro.Referencia == Competencia.MinValue || ep.Referencia == filtro.Referencia)
				&& (filtro.IdFuncionario == 0 || ep.GetFuncionarios().Contains(filtro.IdFuncionario))
				&& (filtro.IdEvento == 0 || ep.GetEventos().Contains(filtro.IdEvento))
				&& (filtro.IncluirFuncionariosInativos || filtro.IdFuncionario == 0 || inicioPeriodo == DateTime.MinValue
					|| EstaAtivo(funcionarioBiz, filtro.IdFuncionario, inicioPeriodo))).ToArray();
		}

		private static bool EstaAtivo(FuncionarioBiz funcionarioBiz, uint idFuncionario, DateTime data)
		{
			Funcionario funcionario = funcionarioBiz.Le(idFuncionario);
			return funcionario != null && (funcionario.DataDemissao == DateTime.MinValue || funcionario.DataDemissao >= data);
		}

		/// <summary>O grupo guardado sob a competência com o Id, ou null.</summary>
		public EvtosProgramados Le(MesAno competenciaGravacao, uint id)
		{
			EvtosProgramados ep = EvtosProgramadosDataService.Instance.Le(Empresa, id);
			return ep != null && ep.CompetenciaGravacao == competenciaGravacao ? ep : null;
		}

		/// <summary>Os meses de movimentação da empresa, que as árvores de competências mostram.</summary>
		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			return new PeriodosEmpresarial(periodo.InicioMovimentacao, periodo.TerminoMovimentacao);
		}

		/// <summary>Valida e grava; um grupo novo recebe seu Id.</summary>
		public void Grava(ref EvtosProgramados ep)
		{
			Valida(ep);
			if (ep.AtualizarDataInclusao)
				ep.DataInclusao = DateTimeHelper.Now;
			EvtosProgramadosDataService.Instance.Grava(Empresa, ep);
		}

		void ISupportImportacao.Grava(object registro)
		{
			EvtosProgramados ep = (EvtosProgramados)registro;
			Grava(ref ep);
		}

		public void Exclui(EvtosProgramados ep)
		{
			EvtosProgramadosDataService.Instance.Exclui(Empresa, ep.Id);
		}

		private void Valida(EvtosProgramados ep)
		{
			if (ep.CompetenciaInicial == Competencia.MinValue)
				throw new WKConsistenciaException("Campo \"Competência inicial\" deve ser informado.");
			if (ep.CompetenciaFinal != Competencia.MinValue && ep.CompetenciaFinal < ep.CompetenciaInicial)
				throw new WKConsistenciaException("Competência final deve ser igual ou maior que a competência inicial.");
			if (ep.TipoFolha == TipoFolha.Nenhum)
				throw new WKConsistenciaException("Campo \"Tipo Folha\" deve ser informado.");
			if (ep.QtdEvtosProgramados == 0)
				throw new WKConsistenciaException("Nenhuma rubrica programada foi informada.");
			if (ep.GetEventosProgramados().Any(x => x.IdFuncionario == 0 || x.IdEvento == 0))
				throw new WKConsistenciaException("Toda rubrica programada deve ter empregado e rubrica.");

			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			MesAno inicial = ep.CompetenciaInicial.ParaMesAno();
			if (ep.Id == 0)
			{
				if (inicial < periodo.InicioMovimentacao || inicial > periodo.TerminoMovimentacao)
					throw new WKConsistenciaException(string.Format("Competência inicial fora do período de movimentação ({0} a {1}).",
						periodo.InicioMovimentacao, periodo.TerminoMovimentacao));
				if (inicial <= periodo.BloquearAte)
					throw new WKConsistenciaException(string.Format("Competência inicial deve ser maior que o mês/ano de bloqueio de lançamentos ({0}).",
						periodo.BloquearAte));
			}
		}
	}
}
