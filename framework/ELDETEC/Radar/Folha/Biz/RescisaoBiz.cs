using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WK;
using WK.Remoting;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The employees' terminations (FPResc, rescisoes.xml: &lt;rescisao id idFuncionario data
	/// motivo tipo ...&gt; with the severance amounts and the GRRF's fgtsMes fgtsMesAnterior
	/// multaFGTS, and an &lt;informacaoAdicional&gt;). Grava computes the termination payslip
	/// with the payroll engine's tables (a calculation of TipoFolha.Rescisao in the dismissal's
	/// month) and dismisses the employee; Exclui undoes both. The reinstatement (ReintegracaoBiz)
	/// marks and unmarks the termination it undoes (attribute reintegrada).
	/// </summary>
	public class RescisaoBiz : BaseBiz, IDisposable, WK.Importacao.ISupportImportacao
	{
		private const decimal PercentualFGTS = 8m;

		/// <summary>Works on the company open at each call.</summary>
		public RescisaoBiz()
		{
		}

		public RescisaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		private string Arquivo
		{
			get { return RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "rescisoes.xml"; }
		}

		private XDocument Documento()
		{
			return File.Exists(Arquivo) ? XDocument.Load(Arquivo) : new XDocument(new XElement("rescisoes"));
		}

		/// <summary>The termination with the id, or null.</summary>
		public Rescisao Le(uint id)
		{
			XElement e = Documento().Root.Elements("rescisao").FirstOrDefault(r => (uint?)r.Attribute("id") == id);
			return e == null ? null : Converte(e);
		}

		/// <summary>The employee's termination in force (not deleted, simulated or undone), or null.</summary>
		public Rescisao Existe(uint idFuncionario)
		{
			return Busca(new RescisaoFiltro()).FirstOrDefault(r => r.IdFuncionario == idFuncionario);
		}

		/// <summary>Every termination of the company, deleted ones and reinstatements too (simulations left out).</summary>
		public Rescisao[] Busca()
		{
			return Busca(new RescisaoFiltro { ConsiderarExcluidos = true, ConsiderarReintegracao = true });
		}

		public Rescisao[] Busca(RescisaoFiltro filtro)
		{
			uint[] funcionarios = filtro.GetFuncionarios();
			return Documento().Root.Elements("rescisao").Select(Converte)
				.Where(r => funcionarios.Length == 0 || funcionarios.Contains(r.IdFuncionario))
				.Where(filtro.AtendePeriodo)
				.Where(r => filtro.IncluirRescisaoSimulada || filtro.SomenteRescisaoSimulada || (r.TipoRescisao != TipoRescisao.Simulada && r.TipoRescisao != TipoRescisao.SimuladaForaPeriodo))
				.Where(filtro.AtendeTipo)
				.Where(r => filtro.ConsiderarExcluidos || !r.Excluido)
				.Where(r => filtro.ConsiderarReintegracao || !r.Reintegracao)
				.ToArray();
		}

		/// <summary>The severance rule of the termination's motive for the employee's link on the dismissal date, or null.</summary>
		public VerbaRescisoria BuscaVerbaRescisoria(Funcionario funcionario, Rescisao rescisao)
		{
			return new MotivoRescisaoBiz().BuscaVerbaRescisoria(new VerbaRescisoriaFiltro
				{
					CodigoMotivo = rescisao.CodigoMotivo,
					DataDemissao = rescisao.DataDemissao,
				Vinculo = funcionario.GetVinculo(rescisao.DataDemissao)
			});
		}

		/// <summary>The customer's licence data of the company (the employees it allows).</summary>
		public RadarPersonalizacaoFolhaInfo LeInformacoesPersonalizacao()
		{
			RadarPersonalizacaoFolhaInfo personalizacao;
			RadarFolhaDataServiceBase.LeInformacoesPersonalizacao(Empresa, out personalizacao);
			return personalizacao;
		}

		/// <summary>
		/// Computes the termination payslip and, unless the termination is simulated, keeps it: the
		/// calculation of the dismissal's month (TipoFolha.Rescisao) with the payslip, the
		/// termination with its amounts, the employee dismissed and the eSocial's S-2299 pending.
		/// A simulated one keeps nothing and gives its figures as occurrences. The result holds the
		/// payslips that did not close (negative net pay).
		/// </summary>
		public ResultadoCalculo Grava(ref Funcionario funcionario, ref Rescisao rescisao, RemoteEventHandler progresso, bool manterValores)
		{
			return Grava(ref funcionario, ref rescisao, progresso, manterValores, false);
		}

		/// <summary>
		/// As above; with gravarSimulacao a simulated termination is kept too (the collective
		/// termination's Simular): its calculation marked simulated, the employee not dismissed and
		/// no eSocial record.
		/// </summary>
		public ResultadoCalculo Grava(ref Funcionario funcionario, ref Rescisao rescisao, RemoteEventHandler progresso, bool manterValores, bool gravarSimulacao)
		{
			Valida(funcionario, rescisao);
			bool simulada = rescisao.TipoRescisao == TipoRescisao.Simulada || rescisao.TipoRescisao == TipoRescisao.SimuladaForaPeriodo;
			ResultadoCalculo resultado = new ResultadoCalculo { Empresa = Empresa, FolhasFuncionario = new FolhaFuncionarioCollection() };
			Informa(progresso, 0, "Calculando a rescisão de " + funcionario.Nome);

			using (CalculoBiz calculoBiz = new CalculoBiz(Empresa))
			{
				Calculo calculo = rescisao.IdCalculo != 0 ? calculoBiz.Le(rescisao.IdCalculo) : null;
				FolhaFuncionario anterior = null;
				uint idFuncionario = funcionario.Id;
				if (calculo != null && manterValores)
					anterior = new FolhaFuncionarioBiz(Empresa).Busca(calculo).FirstOrDefault(f => f.IdFuncionario == idFuncionario);
				if (calculo == null)
					calculo = NovoCalculo(rescisao, funcionario);
				calculo.Pagamento = rescisao.DataPagamento;
				calculo.Simulado = simulada;

				FolhaFuncionario folha = Calcula(funcionario, rescisao, calculo, anterior);
				if (simulada && !gravarSimulacao)
				{
					resultado.Ocorrencias.Add(new OcorrenciaException(String.Format("{0} - {1}", funcionario.Codigo, funcionario.Nome),
						String.Format(CultureInfo.GetCultureInfo("pt-BR"), "Simulação: proventos {0:N2}, descontos {1:N2}, líquido {2:N2}, multa do FGTS {3:N2}",
							rescisao.TotalProventos, rescisao.TotalDescontos, rescisao.Liquido, rescisao.ValorMultaFGTS)));
					Informa(progresso, 100, "Simulação concluída.");
					return resultado;
				}

				calculoBiz.Grava(ref calculo);
				FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection { folha }, centroCusto = new FolhaFuncionarioCollection();
				calculo.LimpaFuncionarios();
				calculo.AdicionaFuncionario(new[] { funcionario.Id });
				using (FolhaFuncionarioBiz folhaBiz = new FolhaFuncionarioBiz(Empresa))
					folhaBiz.Grava(ref calculo, ref folhas, ref centroCusto, new uint[0]);
				rescisao.IdCalculo = calculo.Id;
				if (folha.Liquido < 0)
					resultado.FolhasFuncionario.Add(folha);
			}

			GravaRegistro(rescisao);
			if (simulada)
			{
				Informa(progresso, 100, "Simulação gravada.");
				return resultado;
			}
			funcionario.DataDemissao = rescisao.DataDemissao;
			FuncionarioDataService.Instance.Grava(Empresa, funcionario);
			new RegistroeSocialBiz(Empresa).GravaPendencia(TipoRegistroeSocial.eSocial_S2299, Rescisao.GetCodigoeSocial(rescisao.Id));
			Informa(progresso, 100, "Rescisão calculada.");
			return resultado;
		}

		/// <summary>
		/// Undoes the termination: its payslip and calculation are removed and the employee is
		/// active again. A termination whose eSocial events were accepted stays, marked deleted
		/// (Excluido), so that its exclusion can be sent.
		/// </summary>
		public void Exclui(ref Rescisao rescisao)
		{
			if (rescisao.IdCalculo != 0)
				using (CalculoBiz calculoBiz = new CalculoBiz(Empresa))
				{
					Calculo calculo = calculoBiz.Le(rescisao.IdCalculo);
					if (calculo != null)
					{
						calculoBiz.DesfazCalculo(calculo.Id);
						calculoBiz.Exclui(calculo);
					}
				}
			Funcionario funcionario = FuncionarioDataService.Instance.Le(Empresa, rescisao.IdFuncionario);
			if (funcionario != null && funcionario.DataDemissao.Date == rescisao.DataDemissao.Date)
			{
				funcionario = (Funcionario)funcionario.Clone();
				funcionario.DataDemissao = DateTime.MinValue;
				FuncionarioDataService.Instance.Grava(Empresa, funcionario);
			}
			bool enviado = new RegistroeSocialBiz(Empresa).GetDetalhesEventos(Rescisao.GetCodigoeSocial(rescisao.Id), Funcionario.GetCodigoeSocial(rescisao.IdFuncionario), null)
				.Any(d => d.Ativo && d.Efetivo);
			XDocument doc = Documento();
			uint id = rescisao.Id;
			XElement elemento = doc.Root.Elements("rescisao").FirstOrDefault(r => (uint?)r.Attribute("id") == id);
			rescisao.IdCalculo = 0;
			if (enviado)
			{
				rescisao.Excluido = true;
				elemento?.ReplaceWith(Converte(rescisao));
			}
			else
				elemento?.Remove();
			doc.Save(Arquivo);
		}

		#region Cálculo

		/// <summary>What the termination may not be saved with (WKConsistenciaException).</summary>
		/// <summary>
		/// An imported termination (FPAutoImp, RescisaoImp): the employee's (by id) termination is
		/// computed and kept as Grava does; a payslip that does not close is refused.
		/// </summary>
		void WK.Importacao.ISupportImportacao.Grava(object registro)
		{
			Rescisao rescisao = (Rescisao)registro;
			Funcionario funcionario = new FuncionarioBiz(Empresa).Le(rescisao.IdFuncionario);
			if (funcionario == null)
				throw new WKConsistenciaException(String.Format("Empregado {0} não encontrado.", rescisao.IdFuncionario));
			ResultadoCalculo resultado = Grava(ref funcionario, ref rescisao, null, false);
			if (resultado.FolhasFuncionario.Count > 0)
				throw new WKConsistenciaException(String.Format("A rescisão de {0} - {1} tem líquido negativo.", funcionario.Codigo, funcionario.Nome));
		}

		private void Valida(Funcionario funcionario, Rescisao rescisao)
		{
			if (funcionario == null)
				throw new WKConsistenciaException("Empregado não encontrado.");
			if (rescisao.CodigoMotivo == 0 || new MotivoRescisaoBiz().Le(rescisao.CodigoMotivo.ToString(CultureInfo.InvariantCulture)) == null)
				throw new WKConsistenciaException("O motivo da rescisão deve ser informado.");
			if (rescisao.DataDemissao == DateTime.MinValue)
				throw new WKConsistenciaException("A data de demissão deve ser informada.");
			if (rescisao.DataDemissao.Date < funcionario.DataAdmissao.Date)
				throw new WKConsistenciaException("A data de demissão não pode ser anterior à admissão (" + funcionario.DataAdmissao.ToString("dd/MM/yyyy") + ").");
			if (rescisao.DataPagamento != DateTime.MinValue && rescisao.DataPagamento.Date < rescisao.DataDemissao.Date)
				throw new WKConsistenciaException("A data de pagamento não pode ser anterior à demissão.");
			MesAno bloqueio = LePeriodoMovimentacaoBloqueio().BloquearAte;
			if (bloqueio != MesAno.MinValue && rescisao.DataDemissao <= bloqueio.DataFinal)
				throw new WKConsistenciaException(String.Format("Não é permitido calcular rescisões com data de demissão menor ou igual ao mês/ano de bloqueio de lançamentos ({0}).", bloqueio));
			// A simulation dismisses no one: another termination or later calculations refuse only a real one.
			if (rescisao.TipoRescisao == TipoRescisao.Simulada || rescisao.TipoRescisao == TipoRescisao.SimuladaForaPeriodo)
				return;
			uint id = rescisao.Id;
			if (Busca(new RescisaoFiltro()).Any(r => r.IdFuncionario == funcionario.Id && r.Id != id))
				throw new WKConsistenciaException(String.Format("O empregado {0} - {1} já possui rescisão.", funcionario.Codigo, funcionario.Nome));
			Dictionary<uint, Calculo> posteriores = CalculoDataService.Instance.Busca(Empresa)
				.Where(c => !c.Simulado && c.Id != rescisao.IdCalculo && c.Competencia.DataInicial > rescisao.DataDemissao.Date).ToDictionary(c => c.Id);
			Calculo posterior = FolhaFuncionarioDataService.Instance.Busca(Empresa).Where(f => f.IdFuncionario == funcionario.Id && posteriores.ContainsKey(f.IdCalculo))
				.Select(f => posteriores[f.IdCalculo]).OrderBy(c => c.Competencia).FirstOrDefault();
			if (posterior != null)
				throw new WKConsistenciaException(String.Format("O empregado {0} - {1} possui cálculo na competência {2}, posterior à demissão.", funcionario.Codigo, funcionario.Nome, posterior.Competencia));
		}

		private static Calculo NovoCalculo(Rescisao rescisao, Funcionario funcionario)
		{
			DateTime inicio = new DateTime(rescisao.DataDemissao.Year, rescisao.DataDemissao.Month, 1);
			return new Calculo
			{
				Competencia = new Competencia(inicio),
				CompetenciaCalculo = new Competencia(inicio),
				TipoFolha = TipoFolha.Rescisao,
				InicioFolha = inicio,
				FinalFolha = inicio.AddMonths(1).AddDays(-1),
				Descricao = String.Format("Rescisão de {0} - {1}", funcionario.Codigo, funcionario.Nome)
			};
		}

		/// <summary>
		/// The severance amounts (CLT): the balance of salary of the days of the month up to the
		/// dismissal; the indemnified notice (salary / 30 per day still due), or the notice given
		/// back (reavido) and not worked deducted at that rate; the 13th salary and
		/// the vacation in twelfths (a month with 15 days or more counts) up to the notice's
		/// projected end, vacation with its third; the INSS and IRRF on the salary balance and on
		/// the 13th apart (vacation and notice paid off are exempt; the deduction changes the bases
		/// that its pay item's accumulators name); the FGTS on salary, notice and 13th; the fine on
		/// the FGTS balance (40% for a dismissal by the employer, 20% by agreement). Dismissal for
		/// just cause loses notice, 13th and proportional vacation.
		/// Amounts become the payslip's items on the company's pay items of those rules.
		/// </summary>
		private FolhaFuncionario Calcula(Funcionario funcionario, Rescisao rescisao, Calculo calculo, FolhaFuncionario anterior)
		{
			DateTime demissao = rescisao.DataDemissao.Date;
			decimal salario = funcionario.TipoSalario == TipoSalario.PorHora220 ? funcionario.Salario * 220m : funcionario.Salario;
			bool justaCausa = rescisao.CodigoMotivo == 1;
			MotivoRescisao motivo = new MotivoRescisaoBiz().Le(rescisao.CodigoMotivo.ToString(CultureInfo.InvariantCulture));
			VerbaRescisoria verba = new MotivoRescisaoBiz().BuscaVerbaRescisoria(new VerbaRescisoriaFiltro { CodigoMotivo = rescisao.CodigoMotivo, DataDemissao = demissao, Vinculo = funcionario.CodigoVinculo });

			DateTime inicioMes = new DateTime(demissao.Year, demissao.Month, 1);
			DateTime de = funcionario.DataAdmissao.Date > inicioMes ? funcionario.DataAdmissao.Date : inicioMes;
			decimal diasSaldo = Math.Min(30, (demissao - de).Days + 1);
			rescisao.SaldoSalario = Math.Round(salario * diasSaldo / 30m, 2);

			ushort diasAviso = verba != null && (verba.AvisoPrevioIndenizado || verba.AvisoPrevioReavido) && !justaCausa && !rescisao.DesconsiderarSaldoAviso
				? (rescisao.DataAvisoPrevio == DateTime.MinValue ? rescisao.DiasAvisoPrevio : Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(demissao, rescisao.DataAvisoPrevio, rescisao.DiasAvisoPrevio))
				: (ushort)0;
			// A notice given back to the employer (reavido) is deducted for its days to compute; it projects nothing.
			ushort diasDescontados = verba != null && verba.AvisoPrevioReavido ? diasAviso : (ushort)0;
			diasAviso -= diasDescontados;
			rescisao.AvisoPrevioDescontado = Math.Round(salario * diasDescontados / 30m, 2);
			rescisao.AvisoPrevioIndenizado = Math.Round(salario * diasAviso / 30m * (rescisao.MediasAcordo50PorCento ? 0.5m : 1m), 2);
			DateTime projetada = demissao.AddDays(diasAviso);

			DateTime inicioAno = new DateTime(demissao.Year, 1, 1);
			int avos13 = justaCausa ? 0 : Avos(funcionario.DataAdmissao.Date > inicioAno ? funcionario.DataAdmissao.Date : inicioAno, projetada);
			rescisao.DecimoTerceiroProporcional = Math.Round(salario * avos13 / 12m, 2);

			// Vacation: each period complete by the projected end (the balance of one kept open and the days granted only after
			// the dismissal; whole one not kept, after the last kept) and the running one in twelfths.
			FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.Ferias) as FuncionarioFolhaInformacaoAdicional;
			DateTime aquisitivo = info != null && !DateTimeHelper.EhDataZerada(info.InicioPeriodoAquisitivoFerias) ? info.InicioPeriodoAquisitivoFerias.Date : funcionario.DataAdmissao.Date;
			decimal diasVencidos = 0;
			foreach (Ferias periodo in new FeriasBiz(Empresa).Busca(funcionario.Id).Where(p => p.TerminoAquisicao.Date < projetada))
			{
				TipoSituacaoFerias situacao = periodo.SituacaoFerias.TipoSituacaoFerias;
				if (situacao != TipoSituacaoFerias.Concluida && situacao != TipoSituacaoFerias.Perdida && situacao != TipoSituacaoFerias.Cancelada)
					diasVencidos += periodo.SituacaoFerias.NumeroDiasSaldo;
				diasVencidos += periodo.GetCalculosFerias(false).Where(c => c.DataInicioPeriodoFerias.Date > demissao).Sum(c => c.DiasGozo + c.DiasAbonoPecuniario);
				aquisitivo = periodo.TerminoAquisicao.Date.AddDays(1);
			}
			for (; aquisitivo.AddYears(1) <= projetada; aquisitivo = aquisitivo.AddYears(1))
				diasVencidos += Ferias.DiasDireito;
			int avosFerias = justaCausa ? 0 : Math.Min(12, Avos(aquisitivo, projetada));
			rescisao.FeriasProporcionais = Math.Round(salario * diasVencidos / 30m + salario * avosFerias / 12m, 2);
			rescisao.TercoFerias = Math.Round(rescisao.FeriasProporcionais / 3m, 2);

			DateTime fim = calculo.FinalFolha;
			INSS tabelaINSS = INSSDataService.Instance.Busca().Where(t => t.Vigencia <= fim && t.GetAliquotas().Length > 0).OrderBy(t => t.Vigencia).LastOrDefault();
			IRRF tabelaIRRF = IRRFDataService.Instance.Busca().Where(t => t.Vigencia <= fim).OrderBy(t => t.Vigencia).LastOrDefault();
			if (tabelaINSS == null)
				throw new WKConsistenciaException(String.Format("Não há tabela do INSS em vigor na competência {0}.", calculo.Competencia));
			if (tabelaIRRF == null)
				throw new WKConsistenciaException(String.Format("Não há tabela do IRRF em vigor na competência {0}.", calculo.Competencia));
			// The deduction's item first: the salary's bases change by it as its pay item's accumulators say.
			Evento[] eventos = EventoDataService.Instance.Busca(Empresa);
			List<EventoCalculado> itens = new List<EventoCalculado>();
			Item(eventos, itens, "AVISODESC", diasDescontados, rescisao.AvisoPrevioDescontado);
			decimal baseINSSSaldo = Math.Max(0, rescisao.SaldoSalario + GeradorCalculo.Base(eventos, itens, TipoAcumulador.INSS));
			decimal acumuladoSaldo = Math.Max(0, rescisao.SaldoSalario + GeradorCalculo.Base(eventos, itens, TipoAcumulador.IRRF));
			decimal inssSaldo = GeradorCalculo.CalculaINSS(tabelaINSS, baseINSSSaldo).Item1;
			decimal inss13 = GeradorCalculo.CalculaINSS(tabelaINSS, rescisao.DecimoTerceiroProporcional).Item1;
			decimal deducao = GeradorCalculo.DependentesIR(funcionario, demissao) * tabelaIRRF.DeducaoDependente;
			decimal baseSaldo = Math.Max(0, acumuladoSaldo - inssSaldo - deducao), base13 = Math.Max(0, rescisao.DecimoTerceiroProporcional - inss13 - deducao);
			decimal irrfSaldo = GeradorCalculo.CalculaIRRF(tabelaIRRF, baseSaldo).Item1;
			decimal irrf13 = GeradorCalculo.CalculaIRRF(tabelaIRRF, base13).Item1;
			rescisao.INSS = inssSaldo + inss13;
			rescisao.IRRF = irrfSaldo + irrf13;
			decimal baseFGTS = rescisao.SaldoSalario + rescisao.AvisoPrevioIndenizado + rescisao.DecimoTerceiroProporcional + GeradorCalculo.Base(eventos, itens, TipoAcumulador.FGTS1);
			rescisao.ValorFGTSMes = Math.Round(baseFGTS * PercentualFGTS / 100, 2);

			decimal percentualMulta = rescisao.TipoRescisao == TipoRescisao.AcordoTrabalho ? 20m
				: motivo != null && motivo.Codigo == MotivoRescisao.Motivo.DispensaJustaCausa ? 40m : 0m;
			rescisao.ValorFGTSMesAnterior = rescisao.ConsiderarFGTSMesAnterior ? rescisao.FGTSMesAnterior : 0m;
			decimal saldoFGTS = SaldoFGTS(funcionario.Id, rescisao.IdCalculo, demissao) + rescisao.ValorFGTSMes;
			rescisao.ValorMultaFGTS = Math.Round(saldoFGTS * percentualMulta / 100, 2);
			rescisao.FGTSValorGRRF = rescisao.ValorFGTSMes + rescisao.ValorFGTSMesAnterior + rescisao.ValorMultaFGTS;
			// Art. 14 of Lei 5.889/73: 1/12 of the salary per month of service; Art. 477, § 8, of the CLT: one salary.
			rescisao.IndenizacaoArt14 = rescisao.ConsiderarIndenizacaoSafrista ? Math.Round(salario * Avos(funcionario.DataAdmissao.Date, demissao) / 12m, 2) : 0m;
			rescisao.MultaArt477 = rescisao.ConsiderarPagtoArt477 ? salario : 0m;

			// The payslip: each amount on the company's pay item of its rule.
			Item(eventos, itens, "SALARIO", diasSaldo, rescisao.SaldoSalario);
			Item(eventos, itens, "AVISOIND", diasAviso, rescisao.AvisoPrevioIndenizado);
			Item(eventos, itens, "13PROP", avos13, rescisao.DecimoTerceiroProporcional);
			Item(eventos, itens, "FERPROP", avosFerias, rescisao.FeriasProporcionais);
			Item(eventos, itens, "TERCOFER", 0, rescisao.TercoFerias);
			Item(eventos, itens, "INSS", 0, rescisao.INSS);
			Item(eventos, itens, "IRRF", 0, rescisao.IRRF);
			Item(eventos, itens, "FGTS", PercentualFGTS, rescisao.ValorFGTSMes);
			Item(eventos, itens, "MULTAFGTS", percentualMulta, rescisao.ValorMultaFGTS);
			// The values the user changed by hand (Conferência Individual) stay, when asked to.
			if (anterior != null)
				foreach (EventoCalculado alterado in anterior.GetEventosCalculados().Where(e => e.Alterado))
				{
					itens.RemoveAll(e => e.IdEvento == alterado.IdEvento);
					itens.Add(alterado);
				}

			FolhaFuncionario folha = new FolhaFuncionario { IdCalculo = calculo.Id, IdFuncionario = funcionario.Id, Competencia = calculo.Competencia, TipoFolha = TipoFolha.Rescisao, DataPagamento = rescisao.DataPagamento };
			foreach (EventoCalculado item in itens)
				folha.AdicionaEventoCalculado(item);
			rescisao.TotalProventos = rescisao.SaldoSalario + rescisao.AvisoPrevioIndenizado + rescisao.DecimoTerceiroProporcional + rescisao.FeriasProporcionais + rescisao.TercoFerias
				+ rescisao.IndenizacaoArt14 + rescisao.MultaArt477;
			rescisao.TotalDescontos = rescisao.INSS + rescisao.IRRF + rescisao.AvisoPrevioDescontado;
			foreach (EventoCalculado alterado in itens.Where(i => i.Alterado))
			{
				Evento evento = eventos.First(e => e.Id == alterado.IdEvento);
				decimal calculado = Valor(eventos, evento.Regra, rescisao);
				if (evento.Tipo == TipoEvento.Provento)
					rescisao.TotalProventos += alterado.ValorCalculado - calculado;
				else if (evento.Tipo == TipoEvento.Desconto)
					rescisao.TotalDescontos += alterado.ValorCalculado - calculado;
			}
			folha.TotalProventos = rescisao.TotalProventos;
			folha.TotalDescontos = rescisao.TotalDescontos;
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.Provento) { ValorCalculado = folha.TotalProventos });
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.Desconto) { ValorCalculado = folha.TotalDescontos });
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.INSS) { ValorBase = baseINSSSaldo + rescisao.DecimoTerceiroProporcional, ValorCalculado = rescisao.INSS });
			// The IRRF's base and the income it took, as a monthly sheet keeps them; the 13th's part of them also apart.
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.IRRF) { ValorBase = baseSaldo + base13, ValorCalculado = rescisao.IRRF, ValorAcumulado = acumuladoSaldo + rescisao.DecimoTerceiroProporcional });
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.DevidoInss13Salario) { ValorBase = rescisao.DecimoTerceiroProporcional, ValorCalculado = inss13 });
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.DevidoIrrf13Salario) { ValorBase = base13, ValorCalculado = irrf13, ValorAcumulado = rescisao.DecimoTerceiroProporcional });
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.FGTS1) { ValorBase = baseFGTS, Referencia = PercentualFGTS, ValorCalculado = rescisao.ValorFGTSMes, ValorAcumulado = baseFGTS });
			return folha;
		}

		/// <summary>The amount of the termination that the rule names.</summary>
		private static decimal Valor(Evento[] eventos, string regra, Rescisao rescisao)
		{
			switch (regra)
			{
				case "SALARIO": return rescisao.SaldoSalario;
				case "AVISOIND": return rescisao.AvisoPrevioIndenizado;
				case "AVISODESC": return rescisao.AvisoPrevioDescontado;
				case "13PROP": return rescisao.DecimoTerceiroProporcional;
				case "FERPROP": return rescisao.FeriasProporcionais;
				case "TERCOFER": return rescisao.TercoFerias;
				case "INSS": return rescisao.INSS;
				case "IRRF": return rescisao.IRRF;
				default: return 0m;
			}
		}

		private static void Item(Evento[] eventos, List<EventoCalculado> itens, string regra, decimal referencia, decimal valor)
		{
			Evento evento = eventos.FirstOrDefault(e => e.Regra == regra);
			if (evento != null && valor != 0)
				itens.Add(new EventoCalculado { IdEvento = evento.Id, Referencia = referencia, ValorCalculado = valor });
		}

		/// <summary>The twelfths from one date to another: each month (from the start's day) with 15 days or more.</summary>
		private static int Avos(DateTime inicio, DateTime fim)
		{
			if (fim < inicio)
				return 0;
			int avos = 0;
			DateTime mes = inicio;
			while (mes <= fim)
			{
				DateTime proximo = mes.AddMonths(1);
				DateTime ate = proximo.AddDays(-1) < fim ? proximo.AddDays(-1) : fim;
				if ((ate - mes).Days + 1 >= 15)
					avos++;
				mes = proximo;
			}
			return avos;
		}

		/// <summary>The FGTS deposited for the employee in his payslips up to the dismissal's month, but those of the calculation given.</summary>
		private decimal SaldoFGTS(uint idFuncionario, uint idCalculoExcluido, DateTime demissao)
		{
			return DepositosFGTS(idFuncionario, idCalculoExcluido, c => c.Competencia.DataInicial <= demissao.Date).Sum(t => t.ValorCalculado);
		}

		/// <summary>
		/// The FGTS totals of the employee's payslips of the calculations chosen, but the one given;
		/// a simulated calculation deposits nothing.
		/// </summary>
		private Totalizador[] DepositosFGTS(uint idFuncionario, uint idCalculoExcluido, Func<Calculo, bool> calculo)
		{
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(Empresa).ToDictionary(c => c.Id);
			return FolhaFuncionarioDataService.Instance.Busca(Empresa)
				.Where(f => f.IdFuncionario == idFuncionario && f.IdCalculo != idCalculoExcluido && f.IdCentroCusto == 0)
				.Where(f => calculos.ContainsKey(f.IdCalculo) && !calculos[f.IdCalculo].Simulado && calculo(calculos[f.IdCalculo]))
				.Select(f => f.GetTotalizador(TipoAcumulador.FGTS1))
				.Where(t => t != null)
				.ToArray();
		}

		/// <summary>
		/// The balance for the termination's purposes (Saldo para Fins Rescisórios) from the
		/// employee's payslips: the FGTS deposit and its base (remuneration) of the month before the
		/// dismissal, and all that was deposited before the termination (the fine's base).
		/// </summary>
		public void CalculaSaldoFinsRescisorios(Rescisao rescisao)
		{
			DateTime mesAnterior = new DateTime(rescisao.DataDemissao.Year, rescisao.DataDemissao.Month, 1).AddMonths(-1);
			Totalizador[] anterior = DepositosFGTS(rescisao.IdFuncionario, rescisao.IdCalculo, c => c.InicioFolha.Year == mesAnterior.Year && c.InicioFolha.Month == mesAnterior.Month);
			rescisao.FGTSMesAnterior = anterior.Sum(t => t.ValorCalculado);
			rescisao.FGTSRemuneracao = anterior.Sum(t => t.ValorBase);
			rescisao.FGTSSaldoRescisao = SaldoFGTS(rescisao.IdFuncionario, rescisao.IdCalculo, rescisao.DataDemissao);
		}

		/// <summary>
		/// What the GRRF pays for the saved termination: the FGTS of its payslip, the previous
		/// month's FGTS it carries and the fine (WKConsistenciaException: not computed yet).
		/// </summary>
		public decimal GetValorGRRF(uint idRescisao)
		{
			Rescisao rescisao = Le(idRescisao);
			if (rescisao == null || rescisao.IdCalculo == 0)
				throw new WKConsistenciaException("A rescisão deve ser calculada antes da GRRF.");
			decimal fgtsMes = FolhaFuncionarioDataService.Instance.Busca(Empresa)
				.Where(f => f.IdCalculo == rescisao.IdCalculo && f.IdFuncionario == rescisao.IdFuncionario && f.IdCentroCusto == 0)
				.Select(f => f.GetTotalizador(TipoAcumulador.FGTS1)).Where(t => t != null).Sum(t => t.ValorCalculado);
			return fgtsMes + rescisao.ValorFGTSMesAnterior + rescisao.ValorMultaFGTS;
		}

		private static void Informa(RemoteEventHandler progresso, int posicao, string mensagem)
		{
			if (progresso != null)
				progresso(null, new ProgressEventArgs { Posicao = posicao, Total = 100, Mensagem = mensagem, Finalizado = posicao == 100 });
		}

		#endregion

		#region XML

		private void GravaRegistro(Rescisao rescisao)
		{
			XDocument doc = Documento();
			if (rescisao.Id == 0)
				rescisao.Id = doc.Root.Elements("rescisao").Select(r => (uint?)r.Attribute("id") ?? 0).DefaultIfEmpty(0u).Max() + 1;
			uint id = rescisao.Id;
			XElement existente = doc.Root.Elements("rescisao").FirstOrDefault(r => (uint?)r.Attribute("id") == id);
			if (existente != null)
				existente.ReplaceWith(Converte(rescisao));
			else
				doc.Root.Add(Converte(rescisao));
			doc.Save(Arquivo);
		}

		private static XElement Converte(Rescisao r)
		{
			RescisaoInformacaoAdicional info = r.InformacaoAdicional ?? new RescisaoInformacaoAdicional();
			XElement e = new XElement("rescisao",
				new XAttribute("id", r.Id), new XAttribute("idFuncionario", r.IdFuncionario), new XAttribute("data", r.DataDemissao),
				new XAttribute("motivo", r.CodigoMotivo), new XAttribute("tipo", r.TipoRescisao),
				Atributo("dataAvisoPrevio", r.DataAvisoPrevio), new XAttribute("diasAvisoPrevio", r.DiasAvisoPrevio),
				Atributo("dataPagamento", r.DataPagamento), Atributo("dataComplemento", r.DataComplemento),
				new XAttribute("idCalculo", r.IdCalculo), new XAttribute("pagamentoEstabilidade", r.PagamentoEstabilidade),
				r.Reintegracao ? new XAttribute("reintegrada", true) : null, r.Excluido ? new XAttribute("excluido", true) : null,
				new XAttribute("qtdMesesBancoHoras", r.QtdMesesBancoHoras), new XAttribute("qtdMesesGratificacoes", r.QtdMesesGratificacoes),
				new XAttribute("qtdMesesReajusteColetivo", r.QtdMesesReajusteColetivo),
				new XAttribute("saldoSalario", r.SaldoSalario), new XAttribute("avisoPrevioIndenizado", r.AvisoPrevioIndenizado),
				new XAttribute("decimoTerceiro", r.DecimoTerceiroProporcional), new XAttribute("ferias", r.FeriasProporcionais),
				new XAttribute("tercoFerias", r.TercoFerias), new XAttribute("inss", r.INSS), new XAttribute("irrf", r.IRRF),
				new XAttribute("totalProventos", r.TotalProventos), new XAttribute("totalDescontos", r.TotalDescontos),
				new XAttribute("fgtsMes", r.ValorFGTSMes), new XAttribute("fgtsMesAnterior", r.ValorFGTSMesAnterior), new XAttribute("multaFGTS", r.ValorMultaFGTS),
				Opcoes(r),
				new XElement("informacaoAdicional",
					new XAttribute("chaveIdentificacao", info.ChaveIdentificacao ?? ""), new XAttribute("codigoSeguranca", info.CodigoSeguranca ?? ""),
					new XAttribute("numeroTRCT", info.NumeroTRCT ?? ""), new XAttribute("registroObito", info.RegistroObito ?? ""),
					new XAttribute("comprovouTrabalhoDuranteAviso", info.ComprovouTrabalhoDuranteAviso), new XAttribute("tipoInscricao", info.TipoInscricao),
					new XAttribute("inscricaoSucessora", info.InscricaoSucessora ?? ""), Atributo("dataQuarentena", info.DataQuarentena)));
			return e;
		}

		/// <summary>The calculation's options and the balance for the termination's purposes, those set only.</summary>
		private static XAttribute[] Opcoes(Rescisao r)
		{
			return new[] {
				r.MediasAcordo50PorCento ? new XAttribute("medias50", true) : null,
				r.CausaRescisaoAprendiz != CausaRescisaoAprendiz.Nenhuma ? new XAttribute("causaAprendiz", r.CausaRescisaoAprendiz) : null,
				r.ConsiderarIndenizacaoSafrista ? new XAttribute("art14", true) : null,
				r.ConsiderarPagtoArt477 ? new XAttribute("art477", true) : null,
				r.ConsiderarFGTSMesAnterior ? new XAttribute("considerarFgtsMesAnterior", true) : null,
				r.DesconsiderarSaldoAviso ? new XAttribute("desconsiderarSaldoAviso", true) : null,
				r.ConsiderarDescansoIndenizado ? new XAttribute("descansoIndenizado", true) : null,
				r.ReposicaoVaga ? new XAttribute("reposicaoVaga", true) : null,
				r.ValorPensaoAlimenticia != 0 ? new XAttribute("pensaoAlimenticia", r.ValorPensaoAlimenticia) : null,
				r.FGTSMesAnterior != 0 ? new XAttribute("depositoMesAnterior", r.FGTSMesAnterior) : null,
				r.FGTSRemuneracao != 0 ? new XAttribute("remuneracaoMesAnterior", r.FGTSRemuneracao) : null,
				r.FGTSSaldoRescisao != 0 ? new XAttribute("saldoFinsRescisorios", r.FGTSSaldoRescisao) : null,
				r.FGTSValorGRRF != 0 ? new XAttribute("valorGRRF", r.FGTSValorGRRF) : null,
				r.IndenizacaoArt14 != 0 ? new XAttribute("indenizacaoArt14", r.IndenizacaoArt14) : null,
				r.MultaArt477 != 0 ? new XAttribute("multaArt477", r.MultaArt477) : null,
				r.AvisoPrevioDescontado != 0 ? new XAttribute("avisoPrevioDescontado", r.AvisoPrevioDescontado) : null };
		}

		private static XAttribute Atributo(string nome, DateTime data)
		{
			return data == DateTime.MinValue ? null : new XAttribute(nome, data);
		}

		private static Rescisao Converte(XElement e)
		{
			XElement info = e.Element("informacaoAdicional");
			return new Rescisao
			{
				Id = (uint?)e.Attribute("id") ?? 0,
				IdFuncionario = (uint?)e.Attribute("idFuncionario") ?? 0,
				Data = (DateTime?)e.Attribute("data") ?? DateTime.MinValue,
				CodigoMotivo = (ushort)((uint?)e.Attribute("motivo") ?? 0),
				TipoRescisao = e.Attribute("tipo") == null ? TipoRescisao.Normal : (TipoRescisao)Enum.Parse(typeof(TipoRescisao), (string)e.Attribute("tipo")),
				DataAvisoPrevio = (DateTime?)e.Attribute("dataAvisoPrevio") ?? DateTime.MinValue,
				DiasAvisoPrevio = (ushort)((uint?)e.Attribute("diasAvisoPrevio") ?? 0),
				DataPagamento = (DateTime?)e.Attribute("dataPagamento") ?? DateTime.MinValue,
				DataComplemento = (DateTime?)e.Attribute("dataComplemento") ?? DateTime.MinValue,
				IdCalculo = (uint?)e.Attribute("idCalculo") ?? 0,
				PagamentoEstabilidade = e.Attribute("pagamentoEstabilidade") == null ? TipoPagtoEstabilidade.Nenhum : (TipoPagtoEstabilidade)Enum.Parse(typeof(TipoPagtoEstabilidade), (string)e.Attribute("pagamentoEstabilidade")),
				Reintegracao = (bool?)e.Attribute("reintegrada") ?? false,
				Excluido = (bool?)e.Attribute("excluido") ?? false,
				QtdMesesBancoHoras = (ushort)((uint?)e.Attribute("qtdMesesBancoHoras") ?? 0),
				QtdMesesGratificacoes = (ushort)((uint?)e.Attribute("qtdMesesGratificacoes") ?? 0),
				QtdMesesReajusteColetivo = (ushort)((uint?)e.Attribute("qtdMesesReajusteColetivo") ?? 0),
				SaldoSalario = (decimal?)e.Attribute("saldoSalario") ?? 0,
				AvisoPrevioIndenizado = (decimal?)e.Attribute("avisoPrevioIndenizado") ?? 0,
				DecimoTerceiroProporcional = (decimal?)e.Attribute("decimoTerceiro") ?? 0,
				FeriasProporcionais = (decimal?)e.Attribute("ferias") ?? 0,
				TercoFerias = (decimal?)e.Attribute("tercoFerias") ?? 0,
				INSS = (decimal?)e.Attribute("inss") ?? 0,
				IRRF = (decimal?)e.Attribute("irrf") ?? 0,
				TotalProventos = (decimal?)e.Attribute("totalProventos") ?? 0,
				TotalDescontos = (decimal?)e.Attribute("totalDescontos") ?? 0,
				ValorFGTSMes = (decimal?)e.Attribute("fgtsMes") ?? 0,
				ValorFGTSMesAnterior = (decimal?)e.Attribute("fgtsMesAnterior") ?? 0,
				ValorMultaFGTS = (decimal?)e.Attribute("multaFGTS") ?? 0,
				MediasAcordo50PorCento = (bool?)e.Attribute("medias50") ?? false,
				CausaRescisaoAprendiz = e.Attribute("causaAprendiz") == null ? CausaRescisaoAprendiz.Nenhuma : (CausaRescisaoAprendiz)Enum.Parse(typeof(CausaRescisaoAprendiz), (string)e.Attribute("causaAprendiz")),
				ConsiderarIndenizacaoSafrista = (bool?)e.Attribute("art14") ?? false,
				ConsiderarPagtoArt477 = (bool?)e.Attribute("art477") ?? false,
				ConsiderarFGTSMesAnterior = (bool?)e.Attribute("considerarFgtsMesAnterior") ?? false,
				DesconsiderarSaldoAviso = (bool?)e.Attribute("desconsiderarSaldoAviso") ?? false,
				ConsiderarDescansoIndenizado = (bool?)e.Attribute("descansoIndenizado") ?? false,
				ReposicaoVaga = (bool?)e.Attribute("reposicaoVaga") ?? false,
				ValorPensaoAlimenticia = (decimal?)e.Attribute("pensaoAlimenticia") ?? 0,
				FGTSMesAnterior = (decimal?)e.Attribute("depositoMesAnterior") ?? 0,
				FGTSRemuneracao = (decimal?)e.Attribute("remuneracaoMesAnterior") ?? 0,
				FGTSSaldoRescisao = (decimal?)e.Attribute("saldoFinsRescisorios") ?? 0,
				FGTSValorGRRF = (decimal?)e.Attribute("valorGRRF") ?? 0,
				IndenizacaoArt14 = (decimal?)e.Attribute("indenizacaoArt14") ?? 0,
				MultaArt477 = (decimal?)e.Attribute("multaArt477") ?? 0,
				AvisoPrevioDescontado = (decimal?)e.Attribute("avisoPrevioDescontado") ?? 0,
				InformacaoAdicional = info == null ? new RescisaoInformacaoAdicional() : new RescisaoInformacaoAdicional
				{
					ChaveIdentificacao = (string)info.Attribute("chaveIdentificacao") ?? "",
					CodigoSeguranca = (string)info.Attribute("codigoSeguranca") ?? "",
					NumeroTRCT = (string)info.Attribute("numeroTRCT") ?? "",
					RegistroObito = (string)info.Attribute("registroObito") ?? "",
					ComprovouTrabalhoDuranteAviso = (bool?)info.Attribute("comprovouTrabalhoDuranteAviso") ?? false,
					TipoInscricao = info.Attribute("tipoInscricao") == null ? default(TipoInscricao) : (TipoInscricao)Enum.Parse(typeof(TipoInscricao), (string)info.Attribute("tipoInscricao")),
					InscricaoSucessora = (string)info.Attribute("inscricaoSucessora") ?? "",
					DataQuarentena = (DateTime?)info.Attribute("dataQuarentena") ?? DateTime.MinValue
				}
			};
		}

		#endregion
	}
}
