using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Importacao;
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
	public class FeriasBiz : BaseBiz, ISupportImportacao
	{
		private const decimal PercentualFGTS = 8m;

		/// <summary>Works on the company open at each call (the exports).</summary>
		public FeriasBiz()
		{
		}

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

		/// <summary>All the acquisition periods, by employee and start (copies).</summary>
		public Ferias[] Busca()
		{
			return FeriasDataService.Instance.Busca(Empresa, null).Select(f => (Ferias)f.Clone())
				.OrderBy(f => f.IdFuncionario).ThenBy(f => f.InicioAquisicao).ToArray();
		}

		/// <summary>The employee's acquisition periods as kept, by start (copies).</summary>
		public Ferias[] Busca(uint idFuncionario)
		{
			FeriasFiltro filtro = new FeriasFiltro();
			filtro.AdicionaFuncionario(idFuncionario);
			return Busca(filtro);
		}

		/// <summary>Removes all the acquisition periods of the employee (with the vacations they hold).</summary>
		public void ExcluiFuncionario(Funcionario funcionario)
		{
			FeriasFiltro filtro = new FeriasFiltro();
			filtro.AdicionaFuncionario(funcionario.Id);
			foreach (Ferias ferias in FeriasDataService.Instance.Busca(Empresa, filtro))
				FeriasDataService.Instance.Exclui(Empresa, ferias.Id);
		}

		/// <summary>
		/// The paid leaves in the vacation (Diversos) of the convention of the employee's union in
		/// force on the date that take him (by employee, position or sex).
		/// </summary>
		public DiversosLicencaRemuneradaFerias[] GetClausulasLicencaRemuneradaFerias(uint idFuncionario, DateTime data)
		{
			Funcionario funcionario = FuncionarioDataService.Instance.Le(Empresa, idFuncionario);
			SindicatoEmpregados sindicato = funcionario == null ? null : new SindicatoBiz(Empresa).Le(funcionario.IdSindicato) as SindicatoEmpregados;
			ConvencaoColetiva convencao = sindicato == null ? null : sindicato.GetConvencaoColetiva(data);
			if (convencao == null)
				return new DiversosLicencaRemuneradaFerias[0];
			return convencao.GetClausulas<DiversosLicencaRemuneradaFerias>().Where(c => c.TipoDiversos == TipoDiversosClausula.LicencaRemuneradaFerias
				&& c.GetIncidencias().All(i =>
					i is IncidenciaEmpregado ? ((IncidenciaEmpregado)i).IdsEmpregados.Contains(funcionario.Id)
					: i is IncidenciaCargo ? ((IncidenciaCargo)i).IdCargo == funcionario.IdCargo
					: !(i is IncidenciaSexo) || ((IncidenciaSexo)i).TipoSexo == funcionario.Sexo)).ToArray();
		}

		/// <summary>
		/// Saves an imported period (FPFerias' and FPAutoImp's imports): its imported vacations were
		/// paid where they came from, so they are checked as a vacation entered here but not
		/// calculated; the balance and situation follow them. A period without vacations keeps the
		/// situation and balance it came with.
		/// </summary>
		void ISupportImportacao.Grava(object registro)
		{
			Ferias ferias = (Ferias)registro;
			Funcionario funcionario = FuncionarioDataService.Instance.Le(Empresa, ferias.IdFuncionario);
			if (funcionario == null)
				throw new WKConsistenciaException(String.Format("{0} {1} não encontrado.", Funcionario.DescricaoTelaUpper, ferias.IdFuncionario));
			foreach (CalculoFerias calculo in ferias.GetCalculosFerias().Where(c => c.IdCalculo == 0 && c.TipoOrigemRegistro == TipoOrigemRegistro.Importacao))
				Valida(ferias, calculo, funcionario);
			if (ferias.TemCalculosFerias(true))
				AtualizaSituacao(ferias);
			FeriasDataService.Instance.Grava(Empresa, ferias);
		}

		/// <summary>
		/// Adds the employee's acquisition periods that are missing: each year from his admission
		/// (or from the start of his first period, when he was imported with one; or from the end
		/// of the last one kept) up to the one that holds today.
		/// </summary>
		private void AtualizaPeriodos(uint idFuncionario)
		{
			Funcionario funcionario = FuncionarioDataService.Instance.Le(Empresa, idFuncionario);
			if (funcionario == null || DateTimeHelper.EhDataZerada(funcionario.DataAdmissao))
				return;
			FeriasFiltro filtro = new FeriasFiltro();
			filtro.AdicionaFuncionario(idFuncionario);
			Ferias[] existentes = FeriasDataService.Instance.Busca(Empresa, filtro);
			FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.Ferias) as FuncionarioFolhaInformacaoAdicional;
			DateTime primeiro = info != null && !DateTimeHelper.EhDataZerada(info.InicioPeriodoAquisitivoFerias) ? info.InicioPeriodoAquisitivoFerias.Date : funcionario.DataAdmissao.Date;
			DateTime inicio = existentes.Length == 0 ? primeiro : existentes.Max(f => f.TerminoAquisicao).Date.AddDays(1);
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
			CalculoFerias[] novos = ferias.GetCalculosFerias().Where(c => c.IdCalculo == 0 && c.TipoOrigemRegistro != TipoOrigemRegistro.Importacao).ToArray();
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

		#region Férias coletivas

		/// <summary>The collective vacations whose calculation month is in the filter's months (copies), by code.</summary>
		public FeriasColetivas[] Busca(FeriasColetivasFiltro filtro)
		{
			return FeriasColetivasDataService.Instance.Busca(Empresa)
				.Where(f => (filtro.InicioFerias == null || filtro.InicioFerias == MesAno.MinValue || f.DataInicioCalculo >= filtro.InicioFerias.DataInicial)
					&& (filtro.TerminoFerias == null || filtro.TerminoFerias == MesAno.MinValue || f.DataInicioCalculo <= filtro.TerminoFerias.DataFinal))
				.Select(f => (FeriasColetivas)f.Clone()).OrderBy(f => f.Codigo).ToArray();
		}

		/// <summary>
		/// Saves the collective vacation and computes each employee's as an individual one (Grava) in
		/// his oldest acquisition period with balance, his earlier vacation of this collective undone
		/// first. An employee whose vacation cannot be calculated is taken out of it, his reason an
		/// occurrence of the result; a planned one (Programacao) is saved without calculations.
		/// </summary>
		public void Grava(ref FeriasColetivas ferias, out ResultadoCalculo resultado, RemoteEventHandler progresso)
		{
			resultado = new ResultadoCalculo { Empresa = Empresa, FolhasFuncionario = new FolhaFuncionarioCollection() };
			if (ferias.Id == 0)
			{
				FeriasColetivas[] existentes = FeriasColetivasDataService.Instance.Busca(Empresa);
				ferias.Codigo = (ushort)(existentes.Length == 0 ? 1 : existentes.Max(f => f.Codigo) + 1);
				FeriasColetivasDataService.Instance.Grava(Empresa, ferias);
			}
			uint[] ids = ferias.GetFuncionarios();
			ferias.IdCalculo = 0;
			for (int i = 0; i < ids.Length; i++)
			{
				Funcionario funcionario = FuncionarioDataService.Instance.Le(Empresa, ids[i]);
				if (funcionario == null)
				{
					ferias.RemoveFuncionario(ids[i]);
					continue;
				}
				Informa(progresso, i * 100 / ids.Length, String.Format("Calculando as férias de {0} - {1}", funcionario.Codigo, funcionario.Nome));
				try
				{
					DesfazFeriasColetivas(ferias.Id, ids[i]);
					if (ferias.Programacao)
						continue;
					FeriasFiltro filtro = new FeriasFiltro { AtualizarPeriodosFerias = true };
					filtro.AdicionaFuncionario(ids[i]);
					Ferias periodo = Busca(filtro).FirstOrDefault(p => p.SituacaoFerias.NumeroDiasSaldo > 0
						&& p.SituacaoFerias.TipoSituacaoFerias != TipoSituacaoFerias.Concluida && p.SituacaoFerias.TipoSituacaoFerias != TipoSituacaoFerias.Perdida
						&& p.SituacaoFerias.TipoSituacaoFerias != TipoSituacaoFerias.Cancelada);
					if (periodo == null)
						throw new WKConsistenciaException(String.Format("O {0} não possui período aquisitivo com saldo de férias.", Funcionario.DescricaoTela));
					CalculoFerias calculo = new CalculoFerias
					{
						IdFeriasColetivas = ferias.Id,
						DataInicio = ferias.DataInicio,
						DataTermino = ferias.DataTermino,
						DiasGozo = ferias.DiasGozo,
						DataInicioAbonoPecuniario = ferias.DataInicioAbonoPecuniario,
						DataTerminoAbonoPecuniario = ferias.DataTerminoAbonoPecuniario,
						DiasAbonoPecuniario = ferias.DiasAbonoPecuniario,
						DataRetorno = ferias.DataRetorno,
						DataPagamento = ferias.DataPagamento,
						Adiantar13Salario = ferias.Adiantar13Salario,
						Simulado = ferias.Simulado,
						CalculoMP927Ferias = ferias.CalculoMP927Ferias,
						LiberarRadarWeb = ferias.LiberarRadarWeb,
						TipoOrigemRegistro = TipoOrigemRegistro.Usuario
					};
					periodo.AdicionaCalculoFerias(calculo);
					ResultadoCalculo resultadoFuncionario;
					Grava(ref periodo, out resultadoFuncionario, null);
					resultado.FolhasFuncionario.AddRange(resultadoFuncionario.FolhasFuncionario);
					if (ferias.IdCalculo == 0)
						ferias.IdCalculo = calculo.IdCalculo;
				}
				catch (WKConsistenciaException e)
				{
					ferias.RemoveFuncionario(ids[i]);
					resultado.Ocorrencias.Add(new ELDETEC.Radar.Biz.Ocorrencias.OcorrenciaCalculoException(Empresa.Empresa, funcionario, e.Message));
				}
			}
			FeriasColetivasDataService.Instance.Grava(Empresa, ferias);
			Informa(progresso, 100, "Férias coletivas calculadas.");
		}

		/// <summary>Undoes the collective vacation of all its employees and removes it.</summary>
		public void Exclui(FeriasColetivas ferias)
		{
			foreach (uint idFuncionario in ferias.GetFuncionarios())
				DesfazFeriasColetivas(ferias.Id, idFuncionario);
			FeriasColetivasDataService.Instance.Exclui(Empresa, ferias.Id);
		}

		/// <summary>Undoes the collective vacation of the employees given (those of idsFuncionarios), the others kept in it.</summary>
		public void Exclui(FeriasColetivas ferias, uint[] idsFuncionarios)
		{
			FeriasColetivas gravada = FeriasColetivasDataService.Instance.Le(Empresa, ferias.Id);
			foreach (uint idFuncionario in idsFuncionarios)
			{
				DesfazFeriasColetivas(ferias.Id, idFuncionario);
				ferias.RemoveFuncionario(idFuncionario);
			}
			if (gravada != null)
			{
				gravada = (FeriasColetivas)gravada.Clone();
				foreach (uint idFuncionario in idsFuncionarios)
					gravada.RemoveFuncionario(idFuncionario);
				FeriasColetivasDataService.Instance.Grava(Empresa, gravada);
			}
		}

		/// <summary>Saves the release to the Radar web of the collective vacation and of its employees' calculations.</summary>
		public void GravaLiberarRadarWeb(FeriasColetivas ferias)
		{
			FeriasColetivas gravada = FeriasColetivasDataService.Instance.Le(Empresa, ferias.Id);
			if (gravada == null)
				return;
			gravada = (FeriasColetivas)gravada.Clone();
			gravada.LiberarRadarWeb = ferias.LiberarRadarWeb;
			FeriasColetivasDataService.Instance.Grava(Empresa, gravada);
			using (CalculoBiz calculoBiz = new CalculoBiz(Empresa))
				foreach (uint idFuncionario in gravada.GetFuncionarios())
					foreach (Ferias periodo in Busca(idFuncionario))
					{
						CalculoFerias[] calculos = periodo.GetCalculosFerias(true).Where(c => c.IdFeriasColetivas == gravada.Id).ToArray();
						if (calculos.Length == 0)
							continue;
						foreach (CalculoFerias calculoFerias in calculos)
						{
							calculoFerias.LiberarRadarWeb = gravada.LiberarRadarWeb;
							Calculo calculo = calculoFerias.IdCalculo == 0 ? null : calculoBiz.Le(calculoFerias.IdCalculo);
							if (calculo != null)
							{
								calculo.LiberarRadarWeb = gravada.LiberarRadarWeb;
								calculoBiz.Grava(ref calculo);
							}
						}
						FeriasDataService.Instance.Grava(Empresa, periodo);
					}
		}

		/// <summary>The employee's paid leaves of his union's convention whose dates fall in the period.</summary>
		public DiversosLicencaRemuneradaFerias[] GetClausulasLicencaRemuneradaFeriasNoPeriodo(uint idFuncionario, DateTime inicio, DateTime termino)
		{
			return GetClausulasLicencaRemuneradaFerias(idFuncionario, inicio)
				.Where(c => c.DataLicencaRemuneradaFerias.Date >= inicio.Date && c.DataLicencaRemuneradaFerias.Date <= termino.Date).ToArray();
		}

		/// <summary>The company's months of movement, with the month up to which the integration is locked.</summary>
		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			return new FinanceiroBiz(Empresa).GetPeriodosEmpresarial();
		}

		/// <summary>Undoes the employee's vacations of the collective one (their calculations removed, the days back in the balance).</summary>
		private void DesfazFeriasColetivas(uint idFeriasColetivas, uint idFuncionario)
		{
			if (idFeriasColetivas == 0)
				return;
			foreach (Ferias periodo in Busca(idFuncionario))
			{
				Ferias ferias = periodo;
				foreach (CalculoFerias calculo in ferias.GetCalculosFerias(true).Where(c => c.IdFeriasColetivas == idFeriasColetivas).ToArray())
					Exclui(ref ferias, calculo);
			}
		}

		#endregion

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
			decimal baseIRRF = Math.Max(0m, baseINSS - inss.Item1 - GeradorCalculo.DependentesIR(funcionario, calculo.Competencia.DataFinal) * tabelaIRRF.DeducaoDependente);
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
