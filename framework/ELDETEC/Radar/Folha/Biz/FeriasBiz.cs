using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Remoting;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Rules of the employees' vacations (FPFerias, ferias.xml). Grava computes each vacation not
	/// yet calculated of an acquisition period with the payroll engine's tables: a calculation of
	/// TipoFolha.Ferias in the month the vacation starts, with the payslip of the days of rest
	/// (salary / 30 a day), the averages of the month in proportion, the third (paid later under
	/// MP 927/2020), the sold days (abono pecuniário) with their third, the INSS and IRRF on the
	/// pay, averages and third (the abono is exempt) and the FGTS; the period's balance and
	/// situation follow.
	/// </summary>
	public class FeriasBiz : BaseBiz
	{
		private const decimal PercentualFGTS = 8m;

		public FeriasBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// A vacation still open (not taken, lost or cancelled) of a dismissed employee was settled in the
		/// termination.
		/// </summary>
		public static bool SaoFeriasQuitadasNaRescisao(TipoSituacaoFerias situacao, Funcionario funcionario)
		{
			return funcionario != null && funcionario.DataDemissao != System.DateTime.MinValue
				&& situacao != TipoSituacaoFerias.Concluida && situacao != TipoSituacaoFerias.Perdida && situacao != TipoSituacaoFerias.Cancelada;
		}

		/// <summary>The collective vacation of the id (a copy to be changed), or null.</summary>
		public FeriasColetivas Le(uint idFeriasColetivas)
		{
			FeriasColetivas ferias = FeriasColetivasDataService.Instance.Le(Empresa, idFeriasColetivas);
			return ferias == null ? null : (FeriasColetivas)ferias.Clone();
		}

		/// <summary>Saves the collective vacation as it is (a flag such as the release to the Radar web), without calculating it.</summary>
		public void GravaSimplificado(FeriasColetivas ferias)
		{
			FeriasColetivasDataService.Instance.Grava(Empresa, ferias);
		}

		/// <summary>Saves the vacation period as it is (a flag such as the release to the Radar web), without calculating it.</summary>
		public void GravaSimplificado(Ferias ferias)
		{
			FeriasDataService.Instance.Grava(Empresa, ferias);
		}

		/// <summary>
		/// The periods that the filter takes, copies to be changed. With AtualizarPeriodosFerias the
		/// periods of the employees named that are missing, up to the one running today, are added
		/// first.
		/// </summary>
		public Ferias[] Busca(FeriasFiltro filtro)
		{
			if (filtro.AtualizarPeriodosFerias)
				foreach (uint idFuncionario in filtro.GetFuncionarios().Distinct())
					AtualizaPeriodos(idFuncionario);
			return FeriasDataService.Instance.Busca(Empresa, filtro).Select(f => (Ferias)f.Clone())
				.OrderBy(f => f.IdFuncionario).ThenBy(f => f.InicioAquisicao).ToArray();
		}

		/// <summary>
		/// Adds the employee's acquisition periods that are missing: each year from his admission
		/// (or from the end of the last one kept) up to the one that holds today.
		/// </summary>
		private void AtualizaPeriodos(uint idFuncionario)
		{
			Funcionario funcionario = FuncionarioDataService.Instance.Le(Empresa, idFuncionario);
			if (funcionario == null || DateTimeHelper.EhDataZerada(funcionario.DataAdmissao))
				return;
			FeriasFiltro filtro = new FeriasFiltro();
			filtro.AdicionaFuncionario(idFuncionario);
			Ferias[] existentes = FeriasDataService.Instance.Busca(Empresa, filtro);
			DateTime inicio = existentes.Length == 0 ? funcionario.DataAdmissao.Date : existentes.Max(f => f.TerminoAquisicao).Date.AddDays(1);
			DateTime limite = DateTimeHelper.EhDataZerada(funcionario.DataDemissao) ? DateTimeHelper.Today : funcionario.DataDemissao.Date;
			while (inicio <= limite)
			{
				DateTime termino = inicio.AddYears(1).AddDays(-1);
				FeriasDataService.Instance.Grava(Empresa, new Ferias
				{
					IdFuncionario = idFuncionario,
					InicioAquisicao = inicio,
					TerminoAquisicao = termino,
					InicioConcessao = termino.AddDays(1),
					TerminoConcessao = termino.AddYears(1),
					SituacaoFerias = new SituacaoFerias { TipoSituacaoFerias = TipoSituacaoFerias.EmAberto, NumeroDiasSaldo = Ferias.DiasDireito }
				});
				inicio = termino.AddDays(1);
			}
		}

		/// <summary>
		/// Computes the vacations of the period not calculated yet and saves the period with them.
		/// The result holds the payslips made, or the error of a vacation that could not be.
		/// </summary>
		public void Grava(ref Ferias ferias, out ResultadoCalculo resultado, RemoteEventHandler progresso)
		{
			resultado = new ResultadoCalculo { Empresa = Empresa, FolhasFuncionario = new FolhaFuncionarioCollection() };
			Funcionario funcionario = FuncionarioDataService.Instance.Le(Empresa, ferias.IdFuncionario);
			if (funcionario == null)
				throw new WKConsistenciaException("Empregado não encontrado.");
			CalculoFerias[] novos = ferias.GetCalculosFerias().Where(c => c.IdCalculo == 0).ToArray();
			for (int i = 0; i < novos.Length; i++)
			{
				Informa(progresso, i * 100 / novos.Length, String.Format("Calculando as férias de {0} - {1}", funcionario.Codigo, funcionario.Nome));
				Valida(ferias, novos[i], funcionario);
				resultado.FolhasFuncionario.Add(CalculaEGrava(ferias, novos[i], funcionario));
			}
			AtualizaSituacao(ferias);
			FeriasDataService.Instance.Grava(Empresa, ferias);
			Informa(progresso, 100, "Férias calculadas.");
		}

		/// <summary>
		/// Recomputes the vacation with the period's data as they are now, in the same calculation;
		/// the values changed by hand in its payslip are lost.
		/// </summary>
		public ResultadoCalculo RecalculaFerias(ref Ferias ferias, ref CalculoFerias calculoFerias, RemoteEventHandler progresso)
		{
			ResultadoCalculo resultado = new ResultadoCalculo { Empresa = Empresa, FolhasFuncionario = new FolhaFuncionarioCollection() };
			Funcionario funcionario = FuncionarioDataService.Instance.Le(Empresa, ferias.IdFuncionario);
			if (funcionario == null)
				throw new WKConsistenciaException("Empregado não encontrado.");
			if (calculoFerias.IdFeriasColetivas != 0)
				throw new WKConsistenciaException("As férias coletivas são recalculadas pelas férias coletivas.");
			uint indice = calculoFerias.Indice;
			CalculoFerias calculo = ferias.GetCalculosFerias().FirstOrDefault(c => c.Indice == indice);
			if (calculo == null)
				throw new WKConsistenciaException("O cálculo de férias não pertence ao período aquisitivo.");
			Informa(progresso, 0, String.Format("Recalculando as férias de {0} - {1}", funcionario.Codigo, funcionario.Nome));
			resultado.FolhasFuncionario.Add(CalculaEGrava(ferias, calculo, funcionario));
			FeriasDataService.Instance.Grava(Empresa, ferias);
			calculoFerias = calculo;
			Informa(progresso, 100, "Férias recalculadas.");
			return resultado;
		}

		/// <summary>
		/// Undoes the vacation: its calculation and payslip are removed and its days go back to the
		/// period's balance.
		/// </summary>
		public void Exclui(ref Ferias ferias, CalculoFerias calculoFerias)
		{
			VerificaBloqueio(calculoFerias.DataInicioPeriodoFerias);
			if (calculoFerias.IdCalculo != 0)
				using (CalculoBiz calculoBiz = new CalculoBiz(Empresa))
				{
					Calculo calculo = calculoBiz.Le(calculoFerias.IdCalculo);
					if (calculo != null)
					{
						calculoBiz.DesfazCalculo(calculo.Id);
						calculoBiz.Exclui(calculo);
					}
				}
			ferias.RemoveCalculoFerias(calculoFerias);
			AtualizaSituacao(ferias);
			FeriasDataService.Instance.Grava(Empresa, ferias);
		}

		/// <summary>True when the period or a later one of the employee holds a vacation that starts after the one given.</summary>
		public bool ExisteCalculoPosterior(Ferias ferias, CalculoFerias calculo)
		{
			FeriasFiltro filtro = new FeriasFiltro();
			filtro.AdicionaFuncionario(ferias.IdFuncionario);
			return FeriasDataService.Instance.Busca(Empresa, filtro)
				.SelectMany(f => f.GetCalculosFerias(false))
				.Any(c => c.IdCalculo != calculo.IdCalculo && c.DataInicioPeriodoFerias > calculo.DataInicioPeriodoFerias);
		}

		#region Cálculo

		/// <summary>What the vacation may not be calculated with (WKConsistenciaException).</summary>
		private void Valida(Ferias ferias, CalculoFerias calculo, Funcionario funcionario)
		{
			if (calculo.DiasGozo <= 0 && calculo.DiasAbonoPecuniario <= 0)
				throw new WKConsistenciaException("Devem ser informados os dias de gozo ou de abono pecuniário.");
			if (calculo.DiasGozo > 0 && calculo.DataInicio == DateTime.MinValue)
				throw new WKConsistenciaException("O início do gozo deve ser informado.");
			if (calculo.DiasAbonoPecuniario > 0 && calculo.DataInicioAbonoPecuniario == DateTime.MinValue)
				throw new WKConsistenciaException("O início do abono pecuniário deve ser informado.");
			// Art. 134, § 1º, of the CLT: no stretch of rest under 5 days; Art. 143: up to a third sold.
			if (calculo.DiasGozo > 0 && calculo.DiasGozo < 5)
				throw new WKConsistenciaException("O período de gozo não pode ser inferior a 5 dias.");
			if (calculo.DiasAbonoPecuniario > Ferias.DiasDireito / 3)
				throw new WKConsistenciaException("O abono pecuniário não pode passar de 1/3 das férias (10 dias).");
			if (calculo.DataInicioPeriodoFerias < funcionario.DataAdmissao.Date)
				throw new WKConsistenciaException("As férias não podem começar antes da admissão.");
			if (!DateTimeHelper.EhDataZerada(funcionario.DataDemissao) && calculo.DataInicioPeriodoFerias > funcionario.DataDemissao.Date)
				throw new WKConsistenciaException(String.Format("O {0} foi demitido em {1:dd/MM/yyyy}.", Funcionario.DescricaoTela, funcionario.DataDemissao));
			uint indice = calculo.Indice;
			if (!calculo.Simulado)
			{
				decimal usados = ferias.GetCalculosFerias(false).Where(c => c.Indice != indice).Sum(c => c.DiasGozo + c.DiasAbonoPecuniario);
				if (usados + calculo.DiasGozo + calculo.DiasAbonoPecuniario > Ferias.DiasDireito)
					throw new WKConsistenciaException(String.Format("O período aquisitivo tem saldo de {0:0.#} dias.", Ferias.DiasDireito - usados));
			}
			VerificaBloqueio(calculo.DataInicioPeriodoFerias);
			if (calculo.DiasGozo > 0)
			{
				FeriasFiltro filtro = new FeriasFiltro();
				filtro.AdicionaFuncionario(ferias.IdFuncionario);
				uint id = ferias.Id;
				CalculoFerias sobreposto = FeriasDataService.Instance.Busca(Empresa, filtro)
					.SelectMany(f => f.GetCalculosFerias(false).Where(c => f.Id != id || c.Indice != indice))
					.FirstOrDefault(c => c.DiasGozo > 0 && DateTimeHelper.TemInterseccaoPeriodo(c.DataInicio, c.DataTermino, calculo.DataInicio, calculo.DataTermino));
				if (sobreposto != null)
					throw new WKConsistenciaException(String.Format("Já existe um período de férias definido para o {0} em {1:dd/MM/yyyy} a {2:dd/MM/yyyy}.", Funcionario.DescricaoTela, sobreposto.DataInicio, sobreposto.DataTermino));
			}
		}

		private void VerificaBloqueio(DateTime data)
		{
			MesAno bloqueio = LePeriodoMovimentacaoBloqueio().BloquearAte;
			if (bloqueio != MesAno.MinValue && data <= bloqueio.DataFinal)
				throw new WKConsistenciaException(String.Format("Não é permitido calcular férias com início menor ou igual ao mês/ano de bloqueio de lançamentos ({0}).", bloqueio));
		}

		/// <summary>Computes the vacation's payslip in its calculation (a new one when it has none) and saves both.</summary>
		private FolhaFuncionario CalculaEGrava(Ferias ferias, CalculoFerias calculoFerias, Funcionario funcionario)
		{
			using (CalculoBiz calculoBiz = new CalculoBiz(Empresa))
			{
				Calculo calculo = calculoFerias.IdCalculo != 0 ? calculoBiz.Le(calculoFerias.IdCalculo) : null;
				if (calculo == null)
				{
					DateTime inicio = calculoFerias.DataInicioPeriodoFerias;
					DateTime termino = calculoFerias.DataInicio != DateTime.MinValue ? calculoFerias.DataTermino : calculoFerias.DataTerminoAbonoPecuniario;
					calculo = new Calculo
					{
						Competencia = new Competencia(new DateTime(inicio.Year, inicio.Month, 1)),
						CompetenciaCalculo = new Competencia(new DateTime(inicio.Year, inicio.Month, 1)),
						TipoFolha = TipoFolha.Ferias,
						InicioFolha = inicio.Date,
						FinalFolha = termino.Date,
						Descricao = String.Format("Férias de {0} - {1}", funcionario.Codigo, funcionario.Nome)
					};
				}
				calculo.Pagamento = calculoFerias.DataPagamento != DateTime.MinValue ? calculoFerias.DataPagamento : calculoFerias.DataInicioPeriodoFerias;
				calculo.Simulado = calculoFerias.Simulado;
				calculo.LiberarRadarWeb = calculoFerias.LiberarRadarWeb;
				calculoBiz.Grava(ref calculo);

				FolhaFuncionario folha = Calcula(calculoFerias, funcionario, calculo);
				FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection { folha }, centroCusto = new FolhaFuncionarioCollection();
				calculo.LimpaFuncionarios();
				calculo.AdicionaFuncionario(new[] { funcionario.Id });
				using (FolhaFuncionarioBiz folhaBiz = new FolhaFuncionarioBiz(Empresa))
					folhaBiz.Grava(ref calculo, ref folhas, ref centroCusto, new uint[0]);
				calculoFerias.IdCalculo = calculo.Id;
				return folha;
			}
		}

		/// <summary>The vacation's figures and payslip (see the class).</summary>
		private FolhaFuncionario Calcula(CalculoFerias calculoFerias, Funcionario funcionario, Calculo calculo)
		{
			decimal salario = funcionario.TipoSalario == TipoSalario.PorHora220 ? funcionario.Salario * 220m : funcionario.Salario;
			EventoCalculado[] medias = new GeradorCalculo().CalculaMedias(Empresa, calculo, funcionario);
			decimal mediaMensal = medias.Sum(m => m.ValorCalculado);
			decimal gozo = calculoFerias.DiasGozo, abono = calculoFerias.DiasAbonoPecuniario;

			calculoFerias.ValorFerias = Math.Round(salario / 30m * gozo, 2);
			List<EventoCalculado> itensMedias = medias.Select(m => new EventoCalculado { IdEvento = m.IdEvento, Referencia = m.Referencia, ValorCalculado = Math.Round(m.ValorCalculado / 30m * gozo, 2) })
				.Where(m => m.ValorCalculado != 0).ToList();
			calculoFerias.ValorMedias = itensMedias.Sum(m => m.ValorCalculado);
			calculoFerias.ValorTerco = calculoFerias.CalculoMP927Ferias ? 0m : Math.Round((calculoFerias.ValorFerias + calculoFerias.ValorMedias) / 3m, 2);
			calculoFerias.ValorAbono = Math.Round((salario + mediaMensal) / 30m * abono, 2);
			calculoFerias.ValorTercoAbono = Math.Round(calculoFerias.ValorAbono / 3m, 2);

			DateTime fim = calculo.FinalFolha;
			INSS tabelaINSS = INSSDataService.Instance.Busca().Where(t => t.Vigencia <= fim && t.GetAliquotas().Length > 0).OrderBy(t => t.Vigencia).LastOrDefault();
			IRRF tabelaIRRF = IRRFDataService.Instance.Busca().Where(t => t.Vigencia <= fim).OrderBy(t => t.Vigencia).LastOrDefault();
			if (tabelaINSS == null)
				throw new WKConsistenciaException(String.Format("Não há tabela do INSS em vigor na competência {0}.", calculo.Competencia));
			if (tabelaIRRF == null)
				throw new WKConsistenciaException(String.Format("Não há tabela do IRRF em vigor na competência {0}.", calculo.Competencia));
			decimal baseINSS = calculoFerias.ValorFerias + calculoFerias.ValorMedias + calculoFerias.ValorTerco;
			Tuple<decimal, decimal> inss = GeradorCalculo.CalculaINSS(tabelaINSS, baseINSS);
			decimal baseIRRF = Math.Max(0m, baseINSS - inss.Item1 - funcionario.DependentesIRRF * tabelaIRRF.DeducaoDependente);
			Tuple<decimal, decimal> irrf = GeradorCalculo.CalculaIRRF(tabelaIRRF, baseIRRF);
			calculoFerias.ValorINSS = inss.Item1;
			calculoFerias.ValorIRRF = irrf.Item1;
			decimal fgts = Math.Round(baseINSS * PercentualFGTS / 100, 2);
			calculoFerias.TotalProventos = baseINSS + calculoFerias.ValorAbono + calculoFerias.ValorTercoAbono;
			calculoFerias.TotalDescontos = calculoFerias.ValorINSS + calculoFerias.ValorIRRF;

			// The payslip: each amount on the company's pay item of its rule (the days of rest on
			// the vacation item, else on the salary item of vacation sheets).
			Evento[] eventos = EventoDataService.Instance.Busca(Empresa);
			List<EventoCalculado> itens = new List<EventoCalculado>();
			Evento feriasEvento = eventos.FirstOrDefault(e => e.Regra == "FERIAS")
				?? eventos.FirstOrDefault(e => e.Regra == "SALARIO" && e.EventoConsideraTipoFolha(TipoFolha.Ferias));
			if (feriasEvento != null && calculoFerias.ValorFerias != 0)
				itens.Add(new EventoCalculado { IdEvento = feriasEvento.Id, Referencia = gozo, ValorCalculado = calculoFerias.ValorFerias });
			itens.AddRange(itensMedias);
			Item(eventos, itens, "TERCOFER", 0, calculoFerias.ValorTerco);
			Item(eventos, itens, "ABONOPEC", abono, calculoFerias.ValorAbono);
			Item(eventos, itens, "TERCOABONO", 0, calculoFerias.ValorTercoAbono);
			Item(eventos, itens, "INSS", inss.Item2, calculoFerias.ValorINSS);
			Item(eventos, itens, "IRRF", irrf.Item2, calculoFerias.ValorIRRF);
			Item(eventos, itens, "FGTS", PercentualFGTS, fgts);

			FolhaFuncionario folha = new FolhaFuncionario
			{
				IdCalculo = calculo.Id, IdFuncionario = funcionario.Id, Competencia = calculo.Competencia, TipoFolha = TipoFolha.Ferias,
				DataPagamento = calculo.Pagamento, DataPagamentoFerias = calculo.Pagamento,
				TotalProventos = calculoFerias.TotalProventos, TotalDescontos = calculoFerias.TotalDescontos
			};
			foreach (EventoCalculado item in itens)
				folha.AdicionaEventoCalculado(item);
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.Provento) { ValorCalculado = folha.TotalProventos });
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.Desconto) { ValorCalculado = folha.TotalDescontos });
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.INSS) { ValorBase = baseINSS, Referencia = inss.Item2, ValorCalculado = calculoFerias.ValorINSS, ValorAcumulado = baseINSS });
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.IRRF) { ValorBase = baseIRRF, Referencia = irrf.Item2, ValorCalculado = calculoFerias.ValorIRRF, ValorAcumulado = baseIRRF });
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.FGTS1) { ValorBase = baseINSS, Referencia = PercentualFGTS, ValorCalculado = fgts, ValorAcumulado = baseINSS });
			return folha;
		}

		private static void Item(Evento[] eventos, List<EventoCalculado> itens, string regra, decimal referencia, decimal valor)
		{
			Evento evento = eventos.FirstOrDefault(e => e.Regra == regra);
			if (evento != null && valor != 0)
				itens.Add(new EventoCalculado { IdEvento = evento.Id, Referencia = referencia, ValorCalculado = valor });
		}

		/// <summary>The period's balance (the right less the days granted, simulations left out) and situation.</summary>
		private static void AtualizaSituacao(Ferias ferias)
		{
			ferias.SituacaoFerias.NumeroDiasSaldo = Ferias.DiasDireito - ferias.DiasUtilizados;
			if (ferias.SituacaoFerias.TipoSituacaoFerias == TipoSituacaoFerias.Perdida || ferias.SituacaoFerias.TipoSituacaoFerias == TipoSituacaoFerias.Cancelada)
				return;
			if (ferias.SituacaoFerias.NumeroDiasSaldo <= 0)
				ferias.SituacaoFerias.TipoSituacaoFerias = TipoSituacaoFerias.Concluida;
			else if (ferias.GetCalculosFerias(false).Any(c => c.DataInicioPeriodoFerias <= ferias.TerminoAquisicao))
				ferias.SituacaoFerias.TipoSituacaoFerias = TipoSituacaoFerias.Antecipada;
			else if (ferias.GetCalculosFerias(false).Any(c => c.DiasGozo == 0))
				ferias.SituacaoFerias.TipoSituacaoFerias = TipoSituacaoFerias.Abono;
			else
				ferias.SituacaoFerias.TipoSituacaoFerias = TipoSituacaoFerias.EmAberto;
		}

		private static void Informa(RemoteEventHandler progresso, int posicao, string mensagem)
		{
			if (progresso != null)
				progresso(null, new ProgressEventArgs { Posicao = posicao, Total = 100, Mensagem = mensagem, Finalizado = posicao == 100 });
		}

		#endregion
	}
}
