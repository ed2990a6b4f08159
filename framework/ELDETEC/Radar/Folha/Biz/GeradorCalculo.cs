using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Remoting;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The payroll engine: calculates the employees' pay sheets of a calculation, in one company
	/// or in several. Each pay item of the company that applies to the kind of pay sheet is
	/// calculated by its rule (regras.xml): the salary, the length-of-service bonus and the
	/// averages by themselves, the others (overtime...) from the scheduled and entered items of the
	/// competência (evtosProgramados.xml); then the INSS by the brackets of the table in force,
	/// the IRRF on its base less the INSS and the dependants, the FGTS, and the net pay. An
	/// employee who is not in the company in the payroll period gets no sheet.
	/// </summary>
	public class GeradorCalculo
	{
		/// <summary>The hours of a month of a monthly-paid employee, that turn the salary into an hour's pay.</summary>
		private const decimal HorasMes = 220m;

		private const decimal PercentualFGTS = 8m;

		public ResultadoCalculo FazCalculo(AbreEmpresaResult empresa, ParametrosCalculo parametros)
		{
			try
			{
				return Calcula(empresa, parametros, parametros.Funcionarios);
			}
			finally
			{
				Informa(parametros, parametros.Funcionarios.Length, parametros.Funcionarios.Length, parametros.ProgressEventArgs.Abortado ? "Cálculo abortado." : "Cálculo concluído.", true);
			}
		}

		/// <summary>
		/// Calculates in each company its calculation of the same definition, for all the employees
		/// that may take part; with gravar the sheets are saved. A company that fails keeps its
		/// error in its result.
		/// </summary>
		public ResultadoCalculo[] FazCalculoColetivo(AbreEmpresaResult[] empresas, ParametrosCalculo parametros, bool gravar, bool manterValoresAlterados)
		{
			List<ResultadoCalculo> resultados = new List<ResultadoCalculo>();
			Calculo modelo = parametros.Calculo;
			foreach (AbreEmpresaResult empresa in empresas)
			{
				if (parametros.ProgressEventArgs.Abortado)
					break;
				try
				{
					using (CalculoBiz calculoBiz = new CalculoBiz(empresa))
					{
						Calculo calculo = calculoBiz.Existe(modelo.Competencia, modelo.CompetenciaCalculo, modelo.TipoFolha, modelo.TipoMotivoComplementar, modelo.Simulado, null, null).FirstOrDefault();
						if (calculo == null)
							throw new WKConsistenciaException(String.Format("O cálculo {0} de {1} não está definido na empresa.", EnumHelper.GetDescricao(modelo.TipoFolha), modelo.Competencia));
						calculo = (Calculo)calculo.Clone();
						FuncionarioFiltro filtro = new FuncionarioFiltro();
						filtro.AdicionaRegra(calculo.CriaFiltroFuncionariosPodemParticipar(true));
						uint[] funcionarios = new FuncionarioBiz(empresa).BuscaSimplificado(filtro).Select(f => f.Id).ToArray();
						ParametrosCalculo pars = new ParametrosCalculo(calculo, funcionarios, parametros.Progresso) { ManterValoresAlterados = manterValoresAlterados };
						ResultadoCalculo resultado = Calcula(empresa, pars, funcionarios);
						// Abortar in the window stops the company's run and the companies after it.
						if (pars.ProgressEventArgs.Abortado)
							parametros.ProgressEventArgs.Aborta();
						if (gravar && resultado.FolhasFuncionario.Count > 0)
						{
							calculo.LimpaFuncionarios();
							calculo.AdicionaFuncionario(resultado.FolhasFuncionario.GetFuncionarios());
							FolhaFuncionarioCollection folhas = resultado.FolhasFuncionario, folhasCentroCusto = resultado.FolhasFuncionarioCentroCusto;
							using (FolhaFuncionarioBiz folhaBiz = new FolhaFuncionarioBiz(empresa))
								folhaBiz.Grava(ref calculo, ref folhas, ref folhasCentroCusto, funcionarios.Where(f => !folhas.ExisteFolhaFuncionario(f)).ToArray());
						}
						resultados.Add(resultado);
					}
				}
				catch (WKException ex)
				{
					resultados.Add(new ResultadoCalculo { Empresa = empresa, OcorreuErro = true, MensagemErro = ex.Message, FolhasFuncionario = new FolhaFuncionarioCollection() });
				}
			}
			Informa(parametros, empresas.Length, empresas.Length, parametros.ProgressEventArgs.Abortado ? "Cálculo abortado." : "Cálculo concluído.", true);
			return resultados.ToArray();
		}

		private ResultadoCalculo Calcula(AbreEmpresaResult empresa, ParametrosCalculo parametros, uint[] funcionarios)
		{
			Calculo calculo = parametros.Calculo;
			Contexto contexto = new Contexto(empresa, calculo);
			FolhaFuncionarioCollection anteriores = parametros.ManterValoresAlterados && calculo.Id != 0
				? new FolhaFuncionarioBiz(empresa).Busca(calculo) : new FolhaFuncionarioCollection();
			ResultadoCalculo resultado = new ResultadoCalculo { Empresa = empresa, FolhasFuncionario = new FolhaFuncionarioCollection() };
			for (int i = 0; i < funcionarios.Length && !parametros.ProgressEventArgs.Abortado; i++)
			{
				Funcionario funcionario = FuncionarioDataService.Instance.Le(empresa, funcionarios[i]);
				if (funcionario == null)
					continue;
				Informa(parametros, i + 1, funcionarios.Length, String.Format("Empresa {0}: calculando {1} - {2}", empresa.Empresa, funcionario.Codigo, funcionario.Nome), false);
				FolhaFuncionario anterior = anteriores.FirstOrDefault(f => f.IdFuncionario == funcionario.Id);
				FolhaFuncionario folha = CalculaFolha(contexto, funcionario, anterior);
				if (folha != null)
					resultado.FolhasFuncionario.Add(folha);
			}
			// An aborted calculation gives no sheets to save.
			if (parametros.ProgressEventArgs.Abortado)
				resultado.FolhasFuncionario.Clear();
			else if (new FolhaFuncionarioBiz(empresa).LePropriedadesFolha().EfetuarRateioCentroCusto)
				resultado.FolhasFuncionarioCentroCusto = RateiaCentroCusto(contexto, resultado.FolhasFuncionario);
			return resultado;
		}

		/// <summary>The employee's sheet, or null when he is not in the company in the payroll period.</summary>
		private FolhaFuncionario CalculaFolha(Contexto contexto, Funcionario funcionario, FolhaFuncionario anterior)
		{
			DateTime inicio = contexto.Calculo.InicioFolha, fim = contexto.Calculo.FinalFolha;
			bool demitido = !DateTimeHelper.EhDataZerada(funcionario.DataDemissao);
			if (funcionario.DataAdmissao > fim || (demitido && funcionario.DataDemissao < inicio))
				return null;
			DateTime de = funcionario.DataAdmissao > inicio ? funcionario.DataAdmissao : inicio;
			DateTime ate = demitido && funcionario.DataDemissao < fim ? funcionario.DataDemissao : fim;
			// A whole period counts as the 30 days of the commercial month.
			decimal dias = de == inicio && ate == fim ? 30m : (decimal)(ate.Date - de.Date).TotalDays + 1;

			FolhaFuncionario folha = new FolhaFuncionario { IdCalculo = contexto.Calculo.Id, IdFuncionario = funcionario.Id };
			List<EventoCalculado> itens = new List<EventoCalculado>();
			foreach (Evento evento in contexto.Eventos)
			{
				EventoCalculado item = CalculaPelaRegra(contexto, evento, funcionario, dias, itens);
				if (item != null && item.ValorCalculado != 0)
					itens.Add(item);
			}
			foreach (EvtoProgramadoCalculo lancado in contexto.Lancamentos.SelectMany(l => l.GetEventoProgramadoCalculo(contexto.Calculo.Competencia, Competencia.MinValue, funcionario.Id)))
			{
				Evento evento = contexto.Eventos.FirstOrDefault(e => e.Id == lancado.IdEvento);
				if (evento == null)
					continue;
				EventoCalculado item = new EventoCalculado { IdEvento = evento.Id, Referencia = lancado.ValorReferencia, ValorCalculado = lancado.ValorCalculo, IdCentroCusto = lancado.IdCentroCusto };
				if (item.ValorCalculado == 0 && item.Referencia != 0)
					item.ValorCalculado = ValorPelaReferencia(contexto, evento, funcionario, item.Referencia, itens);
				EventoCalculado existente = itens.FirstOrDefault(e => e.IdEvento == evento.Id);
				if (existente != null && lancado.TipoTratamentoRedundancia == TipoTratamentoRedundancia.Somar)
				{
					existente.Referencia += item.Referencia;
					existente.ValorCalculado += item.ValorCalculado;
					continue;
				}
				if (existente != null && lancado.TipoTratamentoRedundancia == TipoTratamentoRedundancia.Substituir)
					itens.Remove(existente);
				itens.Add(item);
			}
			// The values the user changed by hand stay as he left them.
			if (anterior != null)
				foreach (EventoCalculado alterado in anterior.GetEventosCalculados().Where(e => e.Alterado))
				{
					itens.RemoveAll(e => e.IdEvento == alterado.IdEvento);
					itens.Add(alterado);
				}
			Totaliza(contexto, funcionario, folha, itens);
			return folha;
		}

		/// <summary>
		/// Processes the sheets of a composition of values: their items stay as they were typed or
		/// imported; the taxes (INSS, IRRF, FGTS), the totals and the accumulators are calculated
		/// on them as in a calculation. The processed sheets take the place of those given.
		/// </summary>
		public void ProcessaComposicaoValores(ParametrosComposicaoValores parametros)
		{
			FolhaFuncionarioCollection folhas = parametros.FolhaFuncionarioCollection;
			FolhaFuncionarioCollection processadas = new FolhaFuncionarioCollection { IdCalculo = parametros.Calculo.Id };
			try
			{
				Contexto contexto = new Contexto(parametros.Empresa, parametros.Calculo);
				for (int i = 0; i < folhas.Count; i++)
				{
					FolhaFuncionario folha = folhas[i];
					Funcionario funcionario = FuncionarioDataService.Instance.Le(parametros.Empresa, folha.IdFuncionario);
					if (funcionario == null)
						throw new WKConsistenciaException(String.Format("Empregado {0} não encontrado.", folha.IdFuncionario));
					Informa(parametros.Progresso, parametros.ProgressEventArgs, i + 1, folhas.Count, String.Format("Processando {0} - {1}", funcionario.Codigo, funcionario.Nome), false);
					FolhaFuncionario processada = new FolhaFuncionario(folha);
					processada.IdCalculo = parametros.Calculo.Id;
					processada.LimpaTotalizadores();
					List<EventoCalculado> itens = processada.GetEventosCalculados().ToList();
					foreach (EventoCalculado item in itens)
						processada.RemoveEventoCalculado(item);
					Totaliza(contexto, funcionario, processada, itens);
					processadas.Add(processada);
				}
			}
			finally
			{
				Informa(parametros.Progresso, parametros.ProgressEventArgs, folhas.Count, folhas.Count, "Processamento concluído.", true);
			}
			parametros.FolhaFuncionarioCollection = processadas;
		}

		/// <summary>The taxes of the sheet's items, its items, totals and accumulators.</summary>
		private static void Totaliza(Contexto contexto, Funcionario funcionario, FolhaFuncionario folha, List<EventoCalculado> itens)
		{
			decimal baseINSS = Base(contexto.Todos, itens, TipoAcumulador.INSS);
			decimal inss = Tributo(contexto, itens, funcionario, "INSS", () => CalculaINSS(contexto.TabelaINSS, baseINSS), out decimal aliquotaINSS);
			decimal acumuladoIRRF = Base(contexto.Todos, itens, TipoAcumulador.IRRF);
			decimal baseIRRF = Math.Max(0m, acumuladoIRRF - inss - DependentesIR(funcionario, contexto.Calculo.Competencia.DataFinal) * contexto.TabelaIRRF.DeducaoDependente);
			decimal irrf = Tributo(contexto, itens, funcionario, "IRRF", () => CalculaIRRF(contexto.TabelaIRRF, baseIRRF), out decimal aliquotaIRRF);
			decimal baseFGTS = Base(contexto.Todos, itens, TipoAcumulador.FGTS1);
			decimal fgts = Tributo(contexto, itens, funcionario, "FGTS", () => Tuple.Create(Math.Round(baseFGTS * PercentualFGTS / 100, 2), PercentualFGTS), out decimal aliquotaFGTS);

			foreach (EventoCalculado item in itens)
				folha.AdicionaEventoCalculado(item);
			folha.TotalProventos = Soma(contexto, itens, TipoEvento.Provento);
			folha.TotalDescontos = Soma(contexto, itens, TipoEvento.Desconto);
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.Provento) { ValorCalculado = folha.TotalProventos });
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.Desconto) { ValorCalculado = folha.TotalDescontos });
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.INSS) { ValorBase = baseINSS, Referencia = aliquotaINSS, ValorCalculado = inss, ValorAcumulado = baseINSS });
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.IRRF) { ValorBase = baseIRRF, Referencia = aliquotaIRRF, ValorCalculado = irrf, ValorAcumulado = acumuladoIRRF });
			folha.AdicionaTotalizador(new Totalizador(TipoAcumulador.FGTS1) { ValorBase = baseFGTS, Referencia = aliquotaFGTS, ValorCalculado = fgts, ValorAcumulado = baseFGTS });
		}

		/// <summary>
		/// The item that the rule calculates by itself: the salary of the days in the company, the
		/// length-of-service bonus (the item's percentage for each whole year) and the averages;
		/// null for the rules that need an entered reference and for the taxes.
		/// </summary>
		private EventoCalculado CalculaPelaRegra(Contexto contexto, Evento evento, Funcionario funcionario, decimal dias, List<EventoCalculado> itens)
		{
			RegraDescricao regra = contexto.Regra(evento);
			if (regra == null)
				return null;
			if (evento.Regra == "SALARIO")
			{
				decimal mensal = funcionario.TipoSalario == TipoSalario.PorHora220 ? funcionario.Salario * HorasMes : funcionario.Salario;
				return new EventoCalculado { IdEvento = evento.Id, Referencia = dias, ValorCalculado = Math.Round(mensal * dias / 30m, 2) };
			}
			if (regra.TipoAdicional == TipoAdicional.Anuenio)
			{
				DateTime fim = contexto.Calculo.FinalFolha;
				int anos = fim.Year - funcionario.DataAdmissao.Year - (fim < funcionario.DataAdmissao.AddYears(fim.Year - funcionario.DataAdmissao.Year) ? 1 : 0);
				decimal percentual = anos * evento.ValorParaCalculo;
				return new EventoCalculado { IdEvento = evento.Id, Referencia = percentual, ValorCalculado = Math.Round(BaseEvento(evento, funcionario, itens) * percentual / 100, 2) };
			}
			if (regra.TipoMedia != TipoMedia.NaoAplica)
				return CalculaMedia(contexto, evento, regra.TipoMedia, funcionario, itens);
			return null;
		}

		/// <summary>
		/// The averages of a month for the employee in the calculation (a vacation's, FeriasBiz):
		/// the items of average rules that apply to its kind of pay sheet, by the same rule as in a
		/// calculation; those of no value left out.
		/// </summary>
		internal EventoCalculado[] CalculaMedias(AbreEmpresaResult empresa, Calculo calculo, Funcionario funcionario)
		{
			Contexto contexto = new Contexto(empresa, calculo);
			List<EventoCalculado> medias = new List<EventoCalculado>();
			foreach (Evento evento in contexto.Eventos)
			{
				RegraDescricao regra = contexto.Regra(evento);
				if (regra == null || regra.TipoMedia == TipoMedia.NaoAplica)
					continue;
				EventoCalculado media = CalculaMedia(contexto, evento, regra.TipoMedia, funcionario, medias);
				if (media.ValorCalculado != 0)
					medias.Add(media);
			}
			return medias.ToArray();
		}

		/// <summary>
		/// The average of the 12 months before the competência of the values that make it up
		/// (Composição de Valores) for the items that are its bases; by hours it is paid at the
		/// hour's pay with the base item's percentage.
		/// </summary>
		private EventoCalculado CalculaMedia(Contexto contexto, Evento evento, TipoMedia tipo, Funcionario funcionario, List<EventoCalculado> itens)
		{
			ushort[] rubricas = evento.GetBasesCalculo().Where(b => b.TipoBaseEvento == TipoBaseEvento.Rubrica).Select(b => b.IdEvento).ToArray();
			MesAno competencia = contexto.Calculo.Competencia.ParaMesAno();
			MesAno[] meses = Enumerable.Range(1, 12).Select(i => new MesAno(competencia.DataInicial.AddMonths(-i))).ToArray();
			ComposicaoValMedias[] linhas = new ComposicaoValoresMediasBiz(contexto.Empresa).Busca(funcionario.Id)
				.Where(l => l.TipoFolha == contexto.Calculo.TipoFolha && rubricas.Contains(l.IdRubrica)).ToArray();
			decimal soma = meses.Sum(m => linhas.Where(l => l.CompetenciaInicial <= m && m <= l.CompetenciaFinal).Sum(l => tipo == TipoMedia.Horas ? l.Referencia : l.ValorCalculado));
			decimal media = Math.Round(soma / meses.Length, 2);
			if (tipo == TipoMedia.Valor)
				return new EventoCalculado { IdEvento = evento.Id, ValorCalculado = media };
			Evento rubrica = contexto.Eventos.FirstOrDefault(e => rubricas.Contains(e.Id));
			decimal valor = rubrica == null ? 0 : ValorPelaReferencia(contexto, rubrica, funcionario, media, itens);
			return new EventoCalculado { IdEvento = evento.Id, Referencia = media, ValorCalculado = valor };
		}

		/// <summary>
		/// The value of an item entered by its reference: hours at the hour's pay of the item's
		/// base with its percentage added (overtime), a percentage of the base, or days of it.
		/// </summary>
		private decimal ValorPelaReferencia(Contexto contexto, Evento evento, Funcionario funcionario, decimal referencia, List<EventoCalculado> itens)
		{
			RegraDescricao regra = contexto.Regra(evento);
			decimal baseEvento = BaseEvento(evento, funcionario, itens);
			switch (regra == null ? TipoValorRegra.Nenhum : regra.TipoValorReferencia)
			{
				case TipoValorRegra.Hora:
					decimal acrescimo = regra.TipoValorCalculado == TipoValorRegra.Percentual ? evento.ValorParaCalculo : 0m;
					return Math.Round(baseEvento / HorasMes * referencia * (1 + acrescimo / 100), 2);
				case TipoValorRegra.Percentual:
					return Math.Round(baseEvento * referencia / 100, 2);
				case TipoValorRegra.Dia:
					return Math.Round(baseEvento / 30m * referencia, 2);
				default:
					return 0m;
			}
		}

		/// <summary>The item's base: the salary and the items it names (the salary when it names none).</summary>
		private static decimal BaseEvento(Evento evento, Funcionario funcionario, List<EventoCalculado> itens)
		{
			decimal salario = funcionario.TipoSalario == TipoSalario.PorHora220 ? funcionario.Salario * HorasMes : funcionario.Salario;
			BaseCalculoEvento[] bases = evento.GetBasesCalculo();
			if (bases.Length == 0 || evento.GrupoRegra == TipoGrupoRegra.MediaPorEvento)
				return salario;
			decimal total = 0m;
			foreach (BaseCalculoEvento b in bases)
			{
				decimal valor = b.TipoBaseEvento == TipoBaseEvento.Salario_Base ? salario
					: b.TipoBaseEvento == TipoBaseEvento.Rubrica ? itens.Where(i => i.IdEvento == b.IdEvento).Sum(i => i.ValorCalculado) : 0m;
				total += b.TipoOperacao == TipoOperacao.Subtracao ? -valor : valor;
			}
			return total;
		}

		/// <summary>The sum of the items that add to (or subtract from) the accumulator, as their pay items say (a termination's too, RescisaoBiz).</summary>
		internal static decimal Base(Evento[] eventos, List<EventoCalculado> itens, TipoAcumulador tipo)
		{
			decimal total = 0m;
			foreach (EventoCalculado item in itens)
				foreach (Acumulador acumulador in eventos.First(e => e.Id == item.IdEvento).GetAcumuladores().Where(a => a.Tipo == tipo))
					total += acumulador.Operacao == TipoOperacao.Subtracao ? -item.ValorCalculado : item.ValorCalculado;
			return total;
		}

		/// <summary>
		/// A tax: its value, put on the sheet as the item of the company with the rule (its rate as
		/// the reference), unless the user changed that item by hand.
		/// </summary>
		private static decimal Tributo(Contexto contexto, List<EventoCalculado> itens, Funcionario funcionario, string nomeRegra, Func<Tuple<decimal, decimal>> calcula, out decimal aliquota)
		{
			Tuple<decimal, decimal> valor = calcula();
			aliquota = valor.Item2;
			Evento evento = contexto.Eventos.FirstOrDefault(e => e.Regra == nomeRegra);
			if (evento == null)
				return valor.Item1;
			EventoCalculado alterado = itens.FirstOrDefault(i => i.IdEvento == evento.Id && i.Alterado);
			if (alterado != null)
				return alterado.ValorCalculado;
			itens.RemoveAll(i => i.IdEvento == evento.Id);
			if (valor.Item1 != 0)
				itens.Add(new EventoCalculado { IdEvento = evento.Id, Referencia = aliquota, ValorCalculado = valor.Item1, IdCentroCusto = funcionario.IdCentroCusto });
			return valor.Item1;
		}

		/// <summary>The employee's dependants for the IRRF on the date: those marked so, or the number he declares.</summary>
		public static int DependentesIR(Funcionario funcionario, DateTime data)
		{
			FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			return info != null ? info.GetQuantidadeDependentesIR(data) : funcionario.DependentesIRRF;
		}

		/// <summary>
		/// The INSS of the base: each bracket's rate on the part of the base within it, up to the
		/// last bracket's limit (the ceiling); the rate given is the effective one.
		/// </summary>
		internal static Tuple<decimal, decimal> CalculaINSS(INSS tabela, decimal baseCalculo)
		{
			decimal inss = 0m, anterior = 0m;
			foreach (AliquotaINSS faixa in tabela.GetAliquotas())
			{
				if (baseCalculo > anterior)
					inss += (Math.Min(baseCalculo, faixa.ValorLimite) - anterior) * faixa.Percentual / 100;
				anterior = faixa.ValorLimite;
			}
			inss = Math.Round(inss, 2);
			return Tuple.Create(inss, baseCalculo > 0 ? Math.Round(inss * 100 / Math.Min(baseCalculo, anterior), 2) : 0m);
		}

		/// <summary>The IRRF of the base: its bracket's rate less the bracket's deduction; below the least amount, nothing.</summary>
		internal static Tuple<decimal, decimal> CalculaIRRF(IRRF tabela, decimal baseCalculo)
		{
			AliquotaIR faixa = tabela.AliquotasIR.GetAliquotas().FirstOrDefault(a => baseCalculo <= a.ValorLimite) ?? tabela.AliquotasIR.GetAliquotas().LastOrDefault();
			if (faixa == null)
				return Tuple.Create(0m, 0m);
			decimal irrf = Math.Round(baseCalculo * faixa.Percentual / 100 - faixa.ValorDeducao, 2);
			return irrf < tabela.DescontoMinimo ? Tuple.Create(0m, 0m) : Tuple.Create(irrf, faixa.Percentual);
		}

		private static decimal Soma(Contexto contexto, List<EventoCalculado> itens, TipoEvento tipo)
		{
			return itens.Where(i => contexto.Evento(i.IdEvento).Tipo == tipo).Sum(i => i.ValorCalculado);
		}

		/// <summary>The sheets split by cost centre: each item goes to its own, else to the employee's.</summary>
		private static FolhaFuncionarioCollection RateiaCentroCusto(Contexto contexto, FolhaFuncionarioCollection folhas)
		{
			FolhaFuncionarioCollection rateio = new FolhaFuncionarioCollection();
			foreach (FolhaFuncionario folha in folhas)
			{
				ushort centroFuncionario = FuncionarioDataService.Instance.Le(contexto.Empresa, folha.IdFuncionario).IdCentroCusto;
				foreach (IGrouping<ushort, EventoCalculado> grupo in folha.GetEventosCalculados().GroupBy(e => e.IdCentroCusto != 0 ? e.IdCentroCusto : centroFuncionario).Where(g => g.Key != 0))
				{
					FolhaFuncionario parte = new FolhaFuncionario { IdCalculo = folha.IdCalculo, IdFuncionario = folha.IdFuncionario, IdCentroCusto = grupo.Key };
					foreach (EventoCalculado item in grupo)
						parte.AdicionaEventoCalculado(item);
					parte.TotalProventos = Soma(contexto, grupo.ToList(), TipoEvento.Provento);
					parte.TotalDescontos = Soma(contexto, grupo.ToList(), TipoEvento.Desconto);
					rateio.Add(parte);
				}
			}
			return rateio;
		}

		private static void Informa(ParametrosCalculo parametros, int posicao, int total, string mensagem, bool finalizado)
		{
			Informa(parametros.Progresso, parametros.ProgressEventArgs, posicao, total, mensagem, finalizado);
		}

		private static void Informa(RemoteEventHandler handler, ProgressEventArgs progresso, int posicao, int total, string mensagem, bool finalizado)
		{
			if (handler == null)
				return;
			progresso.Posicao = posicao;
			progresso.Total = total;
			progresso.Mensagem = mensagem;
			progresso.Finalizado = finalizado;
			handler(null, progresso);
		}

		/// <summary>What every sheet of a calculation uses: the pay items that apply, their rules, the entries and the tables in force.</summary>
		private class Contexto
		{
			private readonly Dictionary<string, RegraDescricao> regras = new Dictionary<string, RegraDescricao>();
			private readonly RegraBiz regraBiz;

			public Contexto(AbreEmpresaResult empresa, Calculo calculo)
			{
				Empresa = empresa;
				Calculo = calculo;
				regraBiz = new RegraBiz(empresa);
				DateTime fim = calculo.Competencia.DataFinal;
				Todos = EventoDataService.Instance.Busca(empresa);
				Eventos = Todos.Where(e => e.EventoConsideraTipoFolha(calculo.TipoFolha) && (e.GetHistoricoData(fim) == null || e.GetHistoricoData(fim).Ativar)).ToArray();
				Lancamentos = EvtosProgramadosDataService.Instance.Busca(empresa).Where(l => l.TipoFolha == calculo.TipoFolha).ToArray();
				TabelaINSS = INSSDataService.Instance.Busca().Where(t => t.Vigencia <= fim && t.GetAliquotas().Length > 0).OrderBy(t => t.Vigencia).LastOrDefault();
				if (TabelaINSS == null)
					throw new WKConsistenciaException(String.Format("Não há tabela do INSS em vigor na competência {0}.", calculo.Competencia));
				TabelaIRRF = IRRFDataService.Instance.Busca().Where(t => t.Vigencia <= fim).OrderBy(t => t.Vigencia).LastOrDefault();
				if (TabelaIRRF == null)
					throw new WKConsistenciaException(String.Format("Não há tabela do IRRF em vigor na competência {0}.", calculo.Competencia));
			}

			public AbreEmpresaResult Empresa { get; private set; }

			public Calculo Calculo { get; private set; }

			public Evento[] Todos { get; private set; }

			/// <summary>The items that apply to the kind of pay sheet and are active at the competência.</summary>
			public Evento[] Eventos { get; private set; }

			public EvtosProgramados[] Lancamentos { get; private set; }

			public INSS TabelaINSS { get; private set; }

			public IRRF TabelaIRRF { get; private set; }

			public Evento Evento(ushort id)
			{
				return Todos.First(e => e.Id == id);
			}

			public RegraDescricao Regra(Evento evento)
			{
				if (!regras.TryGetValue(evento.Regra, out RegraDescricao regra))
					regras[evento.Regra] = regra = regraBiz.LeDescricao(evento);
				return regra;
			}
		}
	}
}
