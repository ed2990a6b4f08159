using System;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.Folha.Configurations;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Regras dos lançamentos de T&amp;D: empregado e treinamento cadastrados, início informado, fim
	/// no início ou depois, validade depois do fim (ou nenhuma), competência (o mês/ano do início)
	/// depois do mês/ano de bloqueio. Um coletivo grava um lançamento por empregado.
	/// </summary>
	public class TreinamentoMovimentoBiz : BaseBiz, ISupportImportacao
	{
		public TreinamentoMovimentoBiz()
		{
		}

		public TreinamentoMovimentoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public TreinamentoMovimentoEmpregado[] Busca()
		{
			return TreinamentoMovimentoDataService.Instance.Busca(Empresa);
		}

		/// <summary>Os lançamentos dos meses/anos do filtro, dos empregados e códigos pedidos.</summary>
		public TreinamentoMovimentoEmpregado[] Busca(TreinamentoMovimentoFiltro filtro)
		{
			return Busca().Where(t => t.MesAno >= filtro.MesAnoInicial && t.MesAno <= filtro.MesAnoFinal
				&& (filtro.Funcionarios.Count == 0 || filtro.Funcionarios.Contains(t.IdFuncionario))
				&& (filtro.Codigos.Count == 0 || filtro.Codigos.Contains(t.Codigo))).ToArray();
		}

		public TreinamentoMovimento[] BuscaColetivos(TreinamentoMovimentoFiltro filtro)
		{
			return TreinamentoMovimentoDataService.Instance.BuscaColetivos(Empresa)
				.Where(t => t.MesAno >= filtro.MesAnoInicial && t.MesAno <= filtro.MesAnoFinal
					&& (filtro.Funcionarios.Count == 0 || t.Funcionarios.Any(filtro.Funcionarios.Contains))).ToArray();
		}

		public TreinamentoMovimento LeColetivo(MesAno mesAno, uint id)
		{
			return TreinamentoMovimentoDataService.Instance.BuscaColetivos(Empresa).FirstOrDefault(t => t.Id == id && t.MesAno == mesAno);
		}

		/// <summary>O lançamento guardado: pelo Id, ou, sem Id, o do empregado no coletivo; null quando não há.</summary>
		public TreinamentoMovimentoEmpregado Existe(TreinamentoMovimentoEmpregado treinamento)
		{
			return Busca().FirstOrDefault(t => t.Equals(treinamento));
		}

		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			return new PeriodosEmpresarial(periodo.InicioMovimentacao, periodo.TerminoMovimentacao);
		}

		/// <summary>Valida e grava; um lançamento novo recebe seu número no mês/ano do início.</summary>
		public void Grava(ref TreinamentoMovimentoEmpregado treinamento)
		{
			if (treinamento.IdFuncionario == 0 || new FuncionarioBiz(Empresa).Le(treinamento.IdFuncionario) == null)
				throw new WKConsistenciaException("O campo \"Empregado\" deve ser informado.");
			Valida(treinamento);
			treinamento.Excluido = false;
			TreinamentoMovimentoDataService.Instance.Grava(Empresa, treinamento);
		}

		void ISupportImportacao.Grava(object registro)
		{
			TreinamentoMovimentoEmpregado treinamento = (TreinamentoMovimentoEmpregado)registro;
			Grava(ref treinamento);
		}

		/// <summary>
		/// Um lançamento já enviado ao eSocial fica, marcado como excluído, até a exclusão ser
		/// enviada; os outros saem.
		/// </summary>
		public void Exclui(TreinamentoMovimentoEmpregado treinamento)
		{
			TreinamentoMovimentoEmpregado guardado = Existe(treinamento);
			if (guardado == null)
				return;
			if (new RegistroeSocialBiz(Empresa).Busca(new[] { TipoRegistroeSocial.eSocial_S2245 }, guardado.Codigo.ToString()).Any())
			{
				guardado.Excluido = true;
				TreinamentoMovimentoDataService.Instance.Grava(Empresa, guardado);
				treinamento.Excluido = true;
			}
			else
			{
				TreinamentoMovimentoDataService.Instance.Exclui(Empresa, guardado.Id);
			}
		}

		/// <summary>
		/// Valida e grava o coletivo e, para cada empregado, o seu lançamento com os dados do coletivo.
		/// </summary>
		public void GravaColetivo(ref TreinamentoMovimento coletivo)
		{
			if (!coletivo.TemFuncionarios())
				throw new WKConsistenciaException("Informe os empregados do treinamento.");
			Valida(coletivo);
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(Empresa);
			uint semCadastro = coletivo.Funcionarios.FirstOrDefault(id => funcionarioBiz.Le(id) == null);
			if (semCadastro != 0)
				throw new WKConsistenciaException(string.Format("O empregado {0} não está cadastrado.", semCadastro));
			TreinamentoMovimentoDataService.Instance.GravaColetivo(Empresa, coletivo);
			foreach (TreinamentoMovimentoEmpregado individual in coletivo.GetTreinamentos())
			{
				TreinamentoMovimentoEmpregado guardado = Existe(individual) ?? individual;
				guardado.CopiaDados(individual);
				guardado.IdColetivo = coletivo.Id;
				guardado.Excluido = false;
				TreinamentoMovimentoDataService.Instance.Grava(Empresa, guardado);
			}
		}

		public void ExcluiColetivo(TreinamentoMovimento coletivo)
		{
			TreinamentoMovimentoDataService.Instance.ExcluiColetivo(Empresa, coletivo.Id);
		}

		/// <summary>
		/// Um evento S-2245 pendente para o lançamento, que o envio ao eSocial leva.
		/// </summary>
		/// <summary>A copy of the HR properties, to be edited and given to GravaPropriedadesRH.</summary>
		public PropriedadesRH LePropriedadesRH()
		{
			return LePropriedadesRH(Empresa);
		}

		public void GravaPropriedadesRH(PropriedadesRH propriedades)
		{
			PropriedadesRHDataService.Instance.Grava(Empresa, propriedades);
		}

		public void GravaRegistroeSocial(TreinamentoMovimentoEmpregado treinamento)
		{
			new RegistroeSocialBiz(Empresa).GravaPendencia(TipoRegistroeSocial.eSocial_S2245, treinamento.Codigo.ToString());
		}

		private void Valida(TreinamentoMovimento treinamento)
		{
			if (treinamento.IdTreinamento == 0 || new TreinamentoBiz(Empresa).Le(treinamento.IdTreinamento) == null)
				throw new WKConsistenciaException("O campo \"T&D\" deve ser informado.");
			if (treinamento.DataInicio == DateTime.MinValue)
				throw new WKConsistenciaException("O campo \"Data início\" deve ser informado.");
			if (treinamento.DataFim != DateTime.MinValue && treinamento.DataFim < treinamento.DataInicio)
				throw new WKConsistenciaException("A data fim deve ser igual ou maior que a data início.");
			if (treinamento.Validade != DateTime.MinValue && treinamento.Validade <= treinamento.DataFim)
				throw new WKConsistenciaException("A validade deve ser maior que a data fim.");

			MesAno mesAno = new MesAno(treinamento.DataInicio);
			if (treinamento.Id != 0 && treinamento.MesAno != mesAno)
				throw new WKConsistenciaException("A data início de um treinamento gravado não pode mudar de mês/ano.");
			if (RadarFolhaAppSettings.CriticarPeriodoLancamentos)
			{
				PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
				if (mesAno <= periodo.BloquearAte)
					throw new WKConsistenciaException(string.Format("Não é permitido gravar treinamentos e desenvolvimentos com competência menor ou igual ao mês/ano de bloqueio de lançamentos ({0}).", periodo.BloquearAte));
			}
			treinamento.MesAno = mesAno;
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
