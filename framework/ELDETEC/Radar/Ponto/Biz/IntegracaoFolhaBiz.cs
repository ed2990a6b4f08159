using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>
	/// The integration of time keeping into the payroll: the hours of each situation in an
	/// employee's stored apuração of the calculation go to every pay item whose situation list
	/// (DFEvento's situacoesBase) holds it, added or subtracted by its operation, as entries
	/// (rubricas programadas, in hours) of the calculation's competência and kind of pay sheet,
	/// which the payroll calculation reads. One calculation's entries form one group of origin
	/// Integracao that names it: integrating again replaces it, DesfazIntegracao removes it. A
	/// competência up to the month locked in the properties is refused.
	/// </summary>
	public class IntegracaoFolhaBiz : BaseBiz
	{
		public IntegracaoFolhaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Stores the calculation's entries and reads them back; a failure is given in the result's IntegracaoException.</summary>
		public ResultadoIntegracaoFolha FazIntegracao(ParametrosIntegracaoFolha parametros)
		{
			Calculo calculo = parametros.Calculo;
			ResultadoIntegracaoFolha resultado = new ResultadoIntegracaoFolha(calculo);
			int total = 0;
			try
			{
				VerificaBloqueio(calculo, "integrar a");
				FuncionariosApuradosList apuracao = new ApuracaoBiz(Empresa).Le(calculo.Id);
				if (apuracao == null || apuracao.Count == 0)
					throw new WKConsistenciaException(string.Format("O cálculo {0} não possui apuração para integrar.", calculo.Codigo));
				total = apuracao.Count;

				DateTime fim = calculo.Competencia.DataFinal;
				Evento[] eventos = EventoDataService.Instance.Busca(Empresa).Where(e => e.TemSituacoesBase && e.EventoConsideraTipoFolha(calculo.TipoFolha)
					&& (e.GetHistoricoData(fim) == null || e.GetHistoricoData(fim).Ativar)).ToArray();
				EvtosProgramados grupo = new EvtosProgramados
				{
					CompetenciaInicial = calculo.Competencia,
					CompetenciaFinal = calculo.Competencia,
					TipoFolha = calculo.TipoFolha,
					TipoTratamentoRedundancia = TipoTratamentoRedundancia.Somar,
					TipoOrigemRegistro = TipoOrigemRegistro.Integracao,
					IdCalculoIntegracao = calculo.Id,
					Observacao = string.Format("Integração do ponto do cálculo {0}", calculo.Codigo)
				};
				using (SituacaoBiz situacaoBiz = new SituacaoBiz(Empresa))
				{
					for (int i = 0; i < apuracao.Count; i++)
					{
						FuncionarioApurado funcionario = apuracao[i];
						Informa(parametros, i, total, string.Format("Integrando o empregado {0}", funcionario.IdFuncionario));
						Dictionary<ushort, TimeSpan> horas = funcionario.DiasApurados.SelectMany(d => d.SituacoesApuradas).GroupBy(s => s.IdSituacao)
							.ToDictionary(g => g.Key, g => new TimeSpan(g.Sum(s => s.Horas.Ticks)));
						foreach (Evento evento in eventos)
						{
							TimeSpan soma = TimeSpan.Zero;
							foreach (SituacaoBaseEvento situacaoBase in evento.GetSituacoesBase())
							{
								Situacao situacao = situacaoBiz.Le(situacaoBase);
								TimeSpan h;
								if (situacao != null && horas.TryGetValue(situacao.Id, out h))
									soma += situacaoBase.Operacao == TipoOperacao.Subtracao ? -h : h;
							}
							if (soma > TimeSpan.Zero)
								grupo.AdicionaEventoProgramado(new EvtoProgramado { IdFuncionario = funcionario.IdFuncionario, IdEvento = evento.Id, ValorReferencia = Math.Round((decimal)soma.TotalHours, 2) });
						}
					}
				}

				// The new entries are stored before the earlier ones go, so a refused save leaves those.
				EvtosProgramados[] anteriores = Integracoes(calculo);
				if (grupo.QtdEvtosProgramados > 0)
					new EvtosProgramadosBiz(Empresa).Grava(ref grupo);
				foreach (EvtosProgramados anterior in anteriores)
					EvtosProgramadosDataService.Instance.Exclui(Empresa, anterior.Id);

				EvtosProgramados lido = Integracoes(calculo).SingleOrDefault();
				if ((lido == null ? 0 : lido.QtdEvtosProgramados) != grupo.QtdEvtosProgramados)
					throw new WKException(string.Format("Os lançamentos da integração do cálculo {0} não foram gravados.", calculo.Codigo));
				resultado.Lancamentos = lido == null ? new EvtoProgramado[0] : lido.GetEventosProgramados();
				Informa(parametros, total, total, string.Format("Integração do cálculo {0} concluída.", calculo.Codigo));
			}
			catch (Exception ex)
			{
				resultado.IntegracaoException = ex;
			}
			return resultado;
		}

		/// <summary>Removes the entries that the integration of the calculation made.</summary>
		public void DesfazIntegracao(Calculo calculo)
		{
			VerificaBloqueio(calculo, "desfazer a integração da");
			foreach (EvtosProgramados grupo in Integracoes(calculo))
				EvtosProgramadosDataService.Instance.Exclui(Empresa, grupo.Id);
			if (Integracoes(calculo).Length > 0)
				throw new WKException(string.Format("Os lançamentos da integração do cálculo {0} não foram excluídos.", calculo.Codigo));
		}

		/// <summary>The groups of entries that the integration of the calculation made.</summary>
		private EvtosProgramados[] Integracoes(Calculo calculo)
		{
			return EvtosProgramadosDataService.Instance.Busca(Empresa)
				.Where(g => g.TipoOrigemRegistro == TipoOrigemRegistro.Integracao && g.IdCalculoIntegracao == calculo.Id).ToArray();
		}

		private void VerificaBloqueio(Calculo calculo, string acao)
		{
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			if (calculo.Competencia <= new Competencia(periodo.BloquearAte.DataFinal))
				throw new WKConsistenciaException(string.Format("Não é permitido {0} apuração com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({1}).", acao, periodo.BloquearAte));
		}

		private static void Informa(ParametrosIntegracaoFolha parametros, int posicao, int total, string mensagem)
		{
			if (parametros.RemoteEventHandler == null)
				return;
			WK.Remoting.ProgressEventArgs progresso = parametros.ProgressEventArgs;
			progresso.Posicao = posicao;
			progresso.Total = total;
			progresso.Mensagem = mensagem;
			parametros.RemoteEventHandler(null, progresso);
		}
	}
}
