using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Remoting;
using ELDETEC.Compilador;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>
	/// The time-keeping calculation (ApuracaoBiz.FazApuracao): for each employee of the calculation
	/// and each day of the period, the timetable of his escala on the day is compared with his
	/// punches, and the hours go to the situations of the time-keeping properties (a kind whose
	/// situation is 0 is not recorded).
	/// <list type="bullet">
	/// <item>A punch closer than MinIntervaloMarcacoes to the one before is set aside under
	/// IdHistoricoDesconsiderar; pre-marked times of the shifts and the day's incidents
	/// (OcorrenciaPonto) count as punched time when the parameters ask for them.</item>
	/// <item>A punch inside the tolerances of a shift's entry or exit counts at that time. On a
	/// working day the time of the shifts not punched is an absence (late entry at the start,
	/// early departure at the end, intermediate departure between) and the punched time outside
	/// them is overtime (entry, meal, exit); a day's absence or overtime up to the timetable's
	/// tolerance (by TipoMarcacaoHorario) is not counted. An odd number of punches leaves the day's
	/// hours unidentified; no punch at all is an unjustified absence.</item>
	/// <item>On a holiday of the branch, a day off, a weekly rest, a compensated day (CPT, CPZ) or
	/// a null day (any other system timetable) all the punched time is overtime of that day.</item>
	/// <item>On a day under a bank-of-hours clause of the employee's union, overtime is credited
	/// and absences debited to the bank (from the stored opening balance, ending in a SaldoFinal
	/// movement). Otherwise the overtime goes to the differentiated overtime rule in force
	/// (PNExcedente; daily before weekly before monthly): each interval of the rule takes its
	/// part, recorded as "&lt;interval&gt;|&lt;rule&gt;" in IdCustomExcedenteUtilizado.</item>
	/// </list>
	/// </summary>
	internal class GeradorApuracao
	{
		private static readonly TimeSpan Dia = TimeSpan.FromDays(1);

		private enum Tipo
		{
			Trabalhando, FaltasInjustificadas, EntradaAtrasada, SaidaAntecipada, SaidaIntermediaria, MarcacoesNaoIdentificadas,
			HeDiaNormalEntrada, HeDiaNormalAlimentacao, HeDiaNormalSaida, HeDiaCompensado, HeDSR, HeFolga, HeFeriado, HeDiaNulo
		}

		private struct Intervalo
		{
			public TimeSpan Inicio;
			public TimeSpan Fim;

			public Intervalo(TimeSpan inicio, TimeSpan fim)
			{
				Inicio = inicio;
				Fim = fim;
			}

			public TimeSpan Duracao
			{
				get { return Fim - Inicio; }
			}
		}

		private readonly AbreEmpresaResult empresa;
		private readonly ParametrosApuracao parametros;
		private readonly PropriedadesPonto propriedades;
		private readonly Dictionary<ushort, Horario> horarios;
		private readonly Excedente[] excedentes;
		private readonly ILookup<uint, Marcacao> marcacoes;
		private readonly EscalaBiz escalaBiz;
		private readonly FeriadoBiz feriadoBiz;

		public GeradorApuracao(AbreEmpresaResult empresa, ParametrosApuracao parametros)
		{
			this.empresa = empresa;
			this.parametros = parametros;
			propriedades = PropriedadesPontoDataService.Instance.Le(empresa);
			horarios = new HorarioBiz(empresa).Busca().ToDictionary(h => h.Id);
			excedentes = new ExcedenteBiz(empresa).Busca().OrderBy(e => e.TipoExcedente).ThenBy(e => e.Id).ToArray();
			marcacoes = new MarcacaoBiz(empresa).Busca().ToLookup(m => m.IdFuncionario);
			escalaBiz = new EscalaBiz(empresa);
			feriadoBiz = new FeriadoBiz(empresa);
		}

		public ResultadoApuracao Apura()
		{
			Calculo calculo = parametros.Calculo;
			ResultadoApuracao resultado = new ResultadoApuracao { FuncionariosApurados = new FuncionariosApuradosList { IdCalculo = calculo.Id } };
			uint[] ids = calculo.FuncionariosApuracao.Distinct().ToArray();
			try
			{
				VerificaSituacoes();
				DateTime inicio = DateTimeHelper.EhDataZerada(parametros.InicioPeriodoApuracao) ? calculo.InicioPonto : parametros.InicioPeriodoApuracao.Date;
				DateTime fim = DateTimeHelper.EhDataZerada(parametros.FimPeriodoApuracao) ? calculo.FinalPonto : parametros.FimPeriodoApuracao.Date;
				if (DateTimeHelper.EhDataZerada(inicio) || fim < inicio)
					throw new WKConsistenciaException("O período de apuração é inválido.");
				resultado.FuncionariosApurados.InicioApuracao = inicio;
				resultado.FuncionariosApurados.FinalApuracao = fim;

				using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa))
				{
					for (int i = 0; i < ids.Length; i++)
					{
						if (parametros.ProgressEventArgs.Abortado)
							break;
						Funcionario funcionario = funcionarioBiz.Le(ids[i]);
						if (funcionario == null)
							continue;
						Informa(i, ids.Length, string.Format("Apurando {0} - {1}", funcionario.Codigo, funcionario.Nome), false);
						FuncionarioApurado apurado = ApuraFuncionario(funcionario, inicio, fim);
						if (apurado != null)
							resultado.FuncionariosApurados.Add(apurado);
					}
				}
				// An aborted apuração gives nothing to store.
				if (parametros.ProgressEventArgs.Abortado)
					resultado.FuncionariosApurados.Clear();

				FuncionariosApuradosList gravada = calculo.Id == 0 ? null : ApuracaoDataService.Le(empresa, calculo.Id);
				resultado.TemApuracoesPosteriores = gravada != null && gravada.Any(f => resultado.FuncionariosApurados.ExisteFuncionarioApurado(f.IdFuncionario)
					&& f.DiasApurados.Any(d => d.Data.Date > fim));
			}
			catch (Exception ex)
			{
				resultado.ApuracaoException = ex;
			}
			finally
			{
				Informa(ids.Length, ids.Length, parametros.ProgressEventArgs.Abortado ? "Apuração abortada." : "Apuração concluída.", true);
			}
			return resultado;
		}

		private void Informa(int posicao, int total, string mensagem, bool finalizado)
		{
			ProgressEventArgs progresso = parametros.ProgressEventArgs;
			progresso.Posicao = posicao;
			progresso.Total = total;
			progresso.Mensagem = mensagem;
			progresso.Finalizado = finalizado;
			if (parametros.RemoteEventHandler != null)
				parametros.RemoteEventHandler(this, progresso);
		}

		/// <summary>Each situation the properties name must exist.</summary>
		private void VerificaSituacoes()
		{
			using (SituacaoBiz situacaoBiz = new SituacaoBiz(empresa))
			{
				foreach (Tipo tipo in Enum.GetValues(typeof(Tipo)))
				{
					ushort id = IdSituacao(tipo);
					if (id != 0 && situacaoBiz.Le(id) == null)
						throw new RegraInvalidaException(string.Format("A situação {0} informada nas propriedades do ponto ({1}) não está cadastrada.", id, tipo));
				}
			}
		}

		private ushort IdSituacao(Tipo tipo)
		{
			return (ushort)typeof(PropriedadesPonto).GetProperty("IdSituacao" + tipo).GetValue(propriedades, null);
		}

		private static bool EhHoraExtra(Tipo tipo)
		{
			return tipo >= Tipo.HeDiaNormalEntrada;
		}

		private static bool EhAusencia(Tipo tipo)
		{
			return tipo >= Tipo.FaltasInjustificadas && tipo <= Tipo.SaidaIntermediaria;
		}

		/// <summary>The employee's days from inicio to fim (those he is in the company and has an escala), or null when none.</summary>
		private FuncionarioApurado ApuraFuncionario(Funcionario funcionario, DateTime inicio, DateTime fim)
		{
			DateTime de = funcionario.DataAdmissao > inicio ? funcionario.DataAdmissao.Date : inicio;
			DateTime ate = !DateTimeHelper.EhDataZerada(funcionario.DataDemissao) && funcionario.DataDemissao < fim ? funcionario.DataDemissao.Date : fim;
			if (de > ate)
				return null;

			// The results the user changed by hand stay, when he asked to keep them.
			FuncionarioApurado alterado = parametros.ApuracaoAlterada == null ? null : parametros.ApuracaoAlterada.GetFuncionarioApurado(funcionario.Id);
			if (parametros.ManterValoresApuracaoAnterior && alterado != null && alterado.TemAlteracoes)
			{
				FuncionarioApurado mantido = new FuncionarioApurado { IdFuncionario = funcionario.Id, TemAlteracoes = true };
				foreach (DiaApurado dia in alterado.DiasApurados.Where(d => d.Data.Date >= inicio && d.Data.Date <= fim))
					mantido.AdicionaDiaApurado(dia);
				mantido.MovimentosBancoDeHoras.AddRange(alterado.MovimentosBancoDeHoras);
				return mantido;
			}

			FuncionarioApurado apurado = new FuncionarioApurado { IdFuncionario = funcionario.Id };
			SindicatoEmpregados sindicato = new SindicatoBiz(empresa).Le(funcionario.IdSindicato) as SindicatoEmpregados;
			SaldoBancoHoras abertura = new SaldoBancoHorasBiz(empresa).Busca().Where(s => s.IdFuncionario == funcionario.Id && s.Data <= de)
				.OrderBy(s => s.Data).LastOrDefault();
			TimeSpan saldo = abertura == null ? TimeSpan.Zero : abertura.Saldo;
			List<MovimentoBancoDeHoras> movimentos = new List<MovimentoBancoDeHoras>();
			Dictionary<DateTime, TimeSpan> extrasPorPeriodo = new Dictionary<DateTime, TimeSpan>();

			for (DateTime data = de; data <= ate; data = data.AddDays(1))
			{
				Horario horario = HorarioDoDia(funcionario, data);
				if (horario == null)
					continue;
				Dictionary<Tipo, TimeSpan> horas = ApuraDia(funcionario, data, horario);
				DiaApurado dia = new DiaApurado { Data = data };
				bool banco = ClausulaBancoDeHoras(sindicato, funcionario, data) != null;
				foreach (KeyValuePair<Tipo, TimeSpan> par in horas)
				{
					ushort idSituacao = IdSituacao(par.Key);
					if (idSituacao == 0)
						continue;
					if (EhHoraExtra(par.Key) && !banco)
						dia.SituacoesApuradas.AddRange(DivideExcedente(idSituacao, par.Value, data, extrasPorPeriodo));
					else
						dia.SituacoesApuradas.Add(new SituacaoApurada { IdSituacao = idSituacao, Horas = par.Value });
				}
				apurado.AdicionaDiaApurado(dia);

				if (banco)
				{
					if (movimentos.Count == 0)
						movimentos.Add(new MovimentoBancoDeHoras { Data = de, Tipo = TipoMovimentoBH.SaldoInicial, Horas = saldo, Saldo = saldo });
					TimeSpan credito = new TimeSpan(horas.Where(h => EhHoraExtra(h.Key)).Sum(h => h.Value.Ticks));
					TimeSpan debito = new TimeSpan(horas.Where(h => EhAusencia(h.Key)).Sum(h => h.Value.Ticks));
					if (credito > TimeSpan.Zero)
						movimentos.Add(new MovimentoBancoDeHoras { Data = data, Tipo = TipoMovimentoBH.Credito, Horas = credito, Saldo = saldo += credito });
					if (debito > TimeSpan.Zero)
						movimentos.Add(new MovimentoBancoDeHoras { Data = data, Tipo = TipoMovimentoBH.Debito, Horas = debito, Saldo = saldo -= debito });
				}
			}
			if (apurado.DiasApurados.Count == 0)
				return null;
			if (movimentos.Count > 0)
			{
				movimentos.Add(new MovimentoBancoDeHoras { Data = ate, Tipo = TipoMovimentoBH.SaldoFinal, Horas = saldo, Saldo = saldo });
				apurado.MovimentosBancoDeHoras.AddRange(movimentos);
			}
			return apurado;
		}

		/// <summary>The timetable of the employee's escala on the day (first crew), or null without escala.</summary>
		private Horario HorarioDoDia(Funcionario funcionario, DateTime data)
		{
			Escala escala = escalaBiz.Le(funcionario.GetEscala(data));
			if (escala == null || escala.GetHorariosEscala().Length == 0)
				return null;
			Escala.TurmaEscala turma = escala.GetTurmasEscala().FirstOrDefault();
			Escala.HorarioEscala horarioEscala = escala.GetHorarioEscala(data, turma != null ? turma.TipoTurma : TipoTurma.Nenhum);
			Horario horario;
			return horarios.TryGetValue(horarioEscala.IdHorario, out horario) ? horario
				: new Horario { Id = horarioEscala.IdHorario, Sistema = true, TipoHorarioSistema = horarioEscala.TipoHorarioSistema };
		}

		/// <summary>The shifts of the timetable, their times counted from the day's midnight (a later shift that passes midnight, after 24:00).</summary>
		private static List<TurnoHorario> Turnos(Horario horario)
		{
			List<TurnoHorario> turnos = new List<TurnoHorario>();
			TimeSpan deslocamento = TimeSpan.Zero;
			foreach (TurnoHorario original in horario.GetTurnosHorario())
			{
				TurnoHorario turno = original.Copia();
				turno.AjustaTurnoHorario();
				if (turnos.Count > 0 && turno.HoraInicio.ToTimeSpan() + deslocamento < turnos[turnos.Count - 1].HoraFim.ToTimeSpan())
					deslocamento += Dia;
				if (deslocamento > TimeSpan.Zero)
				{
					turno.HoraInicio = new Hora(turno.HoraInicio.ToTimeSpan() + deslocamento);
					turno.AntesInicio = new Hora(turno.AntesInicio.ToTimeSpan() + deslocamento);
					turno.AposInicio = new Hora(turno.AposInicio.ToTimeSpan() + deslocamento);
					turno.HoraFim = new Hora(turno.HoraFim.ToTimeSpan() + deslocamento);
					turno.AntesFim = new Hora(turno.AntesFim.ToTimeSpan() + deslocamento);
					turno.AposFim = new Hora(turno.AposFim.ToTimeSpan() + deslocamento);
				}
				turnos.Add(turno);
			}
			return turnos;
		}

		/// <summary>How far into the next day the timetable's punches go (zero when it ends before midnight).</summary>
		private static TimeSpan FimNoDiaSeguinte(Horario horario)
		{
			List<TurnoHorario> turnos = Turnos(horario);
			TimeSpan fim = turnos.Count == 0 ? TimeSpan.Zero : turnos.Max(t => t.AposFim.ToTimeSpan() > t.HoraFim.ToTimeSpan() ? t.AposFim.ToTimeSpan() : t.HoraFim.ToTimeSpan());
			return fim > Dia ? fim - Dia : TimeSpan.Zero;
		}

		/// <summary>
		/// The punched times of the day, in order: those of the date that the night shift of the day
		/// before does not take, and those of the next day that its own night shift takes (after 24:00).
		/// A punch too close to the one kept before it is set aside under its history.
		/// </summary>
		private List<TimeSpan> Marcacoes(Funcionario funcionario, DateTime data, Horario horario)
		{
			Horario anterior = HorarioDoDia(funcionario, data.AddDays(-1));
			TimeSpan tomadasPeloAnterior = anterior == null ? TimeSpan.Zero : FimNoDiaSeguinte(anterior);
			TimeSpan noDiaSeguinte = FimNoDiaSeguinte(horario);
			List<Marcacao> doDia = marcacoes[funcionario.Id]
				.Where(m => m.EhMarcacaoApuravel && ((m.Data.Date == data && (tomadasPeloAnterior == TimeSpan.Zero || m.Hora > tomadasPeloAnterior))
					|| (noDiaSeguinte > TimeSpan.Zero && m.Data.Date == data.AddDays(1) && m.Hora <= noDiaSeguinte)))
				.OrderBy(m => m.Data).ThenBy(m => m.Hora).ToList();

			List<TimeSpan> horas = new List<TimeSpan>();
			foreach (Marcacao marcacao in doDia)
			{
				TimeSpan hora = marcacao.Hora + (marcacao.Data.Date > data ? Dia : TimeSpan.Zero);
				if (horas.Count > 0 && hora - horas[horas.Count - 1] < propriedades.MinIntervaloMarcacoes)
				{
					if (propriedades.IdHistoricoDesconsiderar != 0)
					{
						marcacao.IdHistorico = propriedades.IdHistoricoDesconsiderar;
						MarcacaoDataService.Instance.Grava(empresa, marcacao);
					}
					continue;
				}
				horas.Add(hora);
			}
			return horas;
		}

		/// <summary>The hours of each kind on the day.</summary>
		private Dictionary<Tipo, TimeSpan> ApuraDia(Funcionario funcionario, DateTime data, Horario horario)
		{
			Dictionary<Tipo, TimeSpan> horas = new Dictionary<Tipo, TimeSpan>();
			List<TurnoHorario> turnos = Turnos(horario);
			List<Intervalo> previsto = turnos.Select(t => new Intervalo(t.HoraInicio.ToTimeSpan(), t.HoraFim.ToTimeSpan())).Where(i => i.Fim > i.Inicio).ToList();
			TimeSpan totalPrevisto = Soma(previsto);
			bool feriado = feriadoBiz.EhFeriadoCalendarioNaFilial(funcionario.IdFilial, data);
			bool diaNormal = !feriado && horario.TipoHorarioSistema == TipoHorarioSistema.Normal && previsto.Count > 0;

			if (diaNormal && horario.TipoMarcacao == TipoMarcacaoHorario.SemMarcacao)
			{
				horas[Tipo.Trabalhando] = totalPrevisto;
				return horas;
			}

			List<TimeSpan> marcadas = Marcacoes(funcionario, data, horario);
			if (parametros.PreAssinalarMarcacoes)
			{
				foreach (TurnoHorario turno in turnos)
				{
					if (turno.PreAssinalarInicio && !marcadas.Any(m => Na(m, turno.AntesInicio, turno.HoraInicio, turno.AposInicio)))
						marcadas.Add(turno.HoraInicio.ToTimeSpan());
					if (turno.PreAssinalarFim && !marcadas.Any(m => Na(m, turno.AntesFim, turno.HoraFim, turno.AposFim)))
						marcadas.Add(turno.HoraFim.ToTimeSpan());
				}
			}
			// A punch inside the tolerances of an entry or an exit counts at its time.
			marcadas = marcadas.Select(m =>
			{
				foreach (TurnoHorario turno in turnos)
				{
					if (Na(m, turno.AntesInicio, turno.HoraInicio, turno.AposInicio))
						return turno.HoraInicio.ToTimeSpan();
					if (Na(m, turno.AntesFim, turno.HoraFim, turno.AposFim))
						return turno.HoraFim.ToTimeSpan();
				}
				return m;
			}).OrderBy(m => m).ToList();

			if (marcadas.Count % 2 != 0)
			{
				horas[Tipo.MarcacoesNaoIdentificadas] = diaNormal ? totalPrevisto : TimeSpan.Zero;
				return horas;
			}

			List<Intervalo> trabalhado = new List<Intervalo>();
			for (int i = 0; i < marcadas.Count; i += 2)
				trabalhado.Add(new Intervalo(marcadas[i], marcadas[i + 1]));
			if (parametros.GerarMarcacoesOcorrencias)
			{
				using (OcorrenciaPontoBiz ocorrenciaBiz = new OcorrenciaPontoBiz(empresa))
					trabalhado.AddRange(ocorrenciaBiz.Busca(new OcorrenciaPontoFiltro { IdFuncionario = funcionario.Id, DataInicial = data, DataFinal = data })
						.Select(o => new Intervalo(o.HoraInicial.ToTimeSpan(), o.HoraFinal.ToTimeSpan())));
			}
			trabalhado = Une(trabalhado);

			if (!diaNormal)
			{
				TimeSpan total = Soma(trabalhado);
				if (total > TimeSpan.Zero)
					horas[TipoExtraDoDia(horario, feriado)] = total;
				return horas;
			}

			TimeSpan noHorario = Soma(Intersecao(trabalhado, previsto));
			if (noHorario == TimeSpan.Zero)
				horas[Tipo.FaltasInjustificadas] = totalPrevisto;

			Dictionary<Tipo, TimeSpan> extras = new Dictionary<Tipo, TimeSpan>();
			TimeSpan inicioPrevisto = previsto[0].Inicio, fimPrevisto = previsto[previsto.Count - 1].Fim;
			foreach (Intervalo fora in Subtrai(trabalhado, previsto))
				Adiciona(extras, fora.Fim <= inicioPrevisto ? Tipo.HeDiaNormalEntrada : fora.Inicio >= fimPrevisto ? Tipo.HeDiaNormalSaida : Tipo.HeDiaNormalAlimentacao, fora.Duracao);

			Dictionary<Tipo, TimeSpan> ausencias = new Dictionary<Tipo, TimeSpan>();
			if (noHorario > TimeSpan.Zero)
				foreach (Intervalo falta in Subtrai(previsto, trabalhado))
					Adiciona(ausencias, falta.Inicio == inicioPrevisto ? Tipo.EntradaAtrasada : falta.Fim == fimPrevisto ? Tipo.SaidaAntecipada : Tipo.SaidaIntermediaria, falta.Duracao);

			TimeSpan tolerancia = Tolerancia(horario);
			if (new TimeSpan(ausencias.Values.Sum(h => h.Ticks)) <= tolerancia)
				ausencias.Clear();
			if (new TimeSpan(extras.Values.Sum(h => h.Ticks)) <= tolerancia)
				extras.Clear();

			if (noHorario > TimeSpan.Zero)
				horas[Tipo.Trabalhando] = totalPrevisto - new TimeSpan(ausencias.Values.Sum(h => h.Ticks));
			foreach (KeyValuePair<Tipo, TimeSpan> par in ausencias.Concat(extras).OrderBy(p => p.Key))
				horas[par.Key] = par.Value;
			return horas.OrderBy(p => p.Key).ToDictionary(p => p.Key, p => p.Value);
		}

		private static bool Na(TimeSpan marcacao, Hora antes, Hora hora, Hora apos)
		{
			TimeSpan de = antes.ToTimeSpan() < hora.ToTimeSpan() ? antes.ToTimeSpan() : hora.ToTimeSpan();
			TimeSpan ate = apos.ToTimeSpan() > hora.ToTimeSpan() ? apos.ToTimeSpan() : hora.ToTimeSpan();
			return marcacao >= de && marcacao <= ate;
		}

		private static void Adiciona(Dictionary<Tipo, TimeSpan> horas, Tipo tipo, TimeSpan valor)
		{
			TimeSpan atual;
			horas.TryGetValue(tipo, out atual);
			horas[tipo] = atual + valor;
		}

		private static TimeSpan Tolerancia(Horario horario)
		{
			switch (horario.TipoMarcacao)
			{
				case TipoMarcacaoHorario.Flexivel:
					return horario.ToleranciaMaxExtrasFaltasFlexivel;
				case TipoMarcacaoHorario.EntradaSaidaMov:
					return horario.ToleranciaFaltasEntradaSaidaMov;
				default:
					return horario.ToleranciaMaxExtrasFaltasFixo;
			}
		}

		private static Tipo TipoExtraDoDia(Horario horario, bool feriado)
		{
			if (feriado)
				return Tipo.HeFeriado;
			switch (horario.TipoHorarioSistema)
			{
				case TipoHorarioSistema.Folga:
				case TipoHorarioSistema.FolgaExtra:
					return Tipo.HeFolga;
				case TipoHorarioSistema.Descanso:
					return Tipo.HeDSR;
				case TipoHorarioSistema.CPT:
				case TipoHorarioSistema.CPZ:
					return Tipo.HeDiaCompensado;
				default:
					return Tipo.HeDiaNulo;
			}
		}

		/// <summary>The bank-of-hours clause of the employee's union in force on the day that takes him, or null.</summary>
		private static ClausulaBancoDeHoras ClausulaBancoDeHoras(SindicatoEmpregados sindicato, Funcionario funcionario, DateTime data)
		{
			ConvencaoColetiva convencao = sindicato == null ? null : sindicato.GetConvencaoColetiva(data);
			if (convencao == null)
				return null;
			return convencao.GetClausulas<ClausulaBancoDeHoras>().FirstOrDefault(c => c.InicioVigencia.Date <= data
				&& (DateTimeHelper.EhDataZerada(c.FimVigencia) || c.FimVigencia.Date >= data)
				&& c.GetIncidencias().All(i =>
					i is IncidenciaEmpregado ? ((IncidenciaEmpregado)i).IdsEmpregados.Contains(funcionario.Id)
					: i is IncidenciaCargo ? ((IncidenciaCargo)i).IdCargo == funcionario.IdCargo
					: !(i is IncidenciaSexo) || ((IncidenciaSexo)i).TipoSexo == funcionario.Sexo));
		}

		/// <summary>
		/// The overtime of a situation split by the intervals of the differentiated overtime rule in
		/// force, counting the overtime already made in the rule's period (day, week from Sunday,
		/// month); the part no interval takes has no rule.
		/// </summary>
		private IEnumerable<SituacaoApurada> DivideExcedente(ushort idSituacao, TimeSpan horas, DateTime data, Dictionary<DateTime, TimeSpan> extrasPorPeriodo)
		{
			MesAno mesAno = new MesAno(data);
			Excedente excedente = excedentes.FirstOrDefault(e => e.InicioVigencia != null && e.TerminoVigencia != null && e.InicioVigencia <= mesAno && mesAno <= e.TerminoVigencia);
			if (excedente == null)
				return new[] { new SituacaoApurada { IdSituacao = idSituacao, Horas = horas } };

			DateTime periodo = excedente.TipoExcedente == TipoExcedente.Diario ? data
				: excedente.TipoExcedente == TipoExcedente.Semanal ? data.AddDays(-(int)data.DayOfWeek) : new DateTime(data.Year, data.Month, 1);
			TimeSpan antes;
			extrasPorPeriodo.TryGetValue(periodo, out antes);
			extrasPorPeriodo[periodo] = antes + horas;

			List<SituacaoApurada> situacoes = new List<SituacaoApurada>();
			TimeSpan semRegra = horas;
			IntervaloRegra[] intervalos = excedente.IntervalosRegra.OrderBy(i => i.HoraInicio).ToArray();
			for (int i = 0; i < intervalos.Length; i++)
			{
				TimeSpan de = intervalos[i].HoraInicio > antes ? intervalos[i].HoraInicio : antes;
				TimeSpan ate = intervalos[i].EmAberto || intervalos[i].HoraFim > antes + horas ? antes + horas : intervalos[i].HoraFim;
				if (ate <= de)
					continue;
				situacoes.Add(new SituacaoApurada { IdSituacao = idSituacao, Horas = ate - de, IdCustomExcedenteUtilizado = string.Format("{0}|{1}", i + 1, excedente.Id) });
				semRegra -= ate - de;
			}
			if (semRegra > TimeSpan.Zero)
				situacoes.Add(new SituacaoApurada { IdSituacao = idSituacao, Horas = semRegra });
			return situacoes;
		}

		#region Intervalos

		private static TimeSpan Soma(IEnumerable<Intervalo> intervalos)
		{
			return new TimeSpan(intervalos.Sum(i => i.Duracao.Ticks));
		}

		/// <summary>The intervals in order, those that meet joined.</summary>
		private static List<Intervalo> Une(IEnumerable<Intervalo> intervalos)
		{
			List<Intervalo> unidos = new List<Intervalo>();
			foreach (Intervalo intervalo in intervalos.Where(i => i.Fim > i.Inicio).OrderBy(i => i.Inicio))
			{
				if (unidos.Count > 0 && intervalo.Inicio <= unidos[unidos.Count - 1].Fim)
				{
					Intervalo ultimo = unidos[unidos.Count - 1];
					if (intervalo.Fim > ultimo.Fim)
						unidos[unidos.Count - 1] = new Intervalo(ultimo.Inicio, intervalo.Fim);
				}
				else
					unidos.Add(intervalo);
			}
			return unidos;
		}

		private static List<Intervalo> Intersecao(List<Intervalo> a, List<Intervalo> b)
		{
			List<Intervalo> comuns = new List<Intervalo>();
			foreach (Intervalo x in a)
				foreach (Intervalo y in b)
				{
					TimeSpan de = x.Inicio > y.Inicio ? x.Inicio : y.Inicio, ate = x.Fim < y.Fim ? x.Fim : y.Fim;
					if (ate > de)
						comuns.Add(new Intervalo(de, ate));
				}
			return Une(comuns);
		}

		/// <summary>The parts of a outside every interval of b.</summary>
		private static List<Intervalo> Subtrai(List<Intervalo> a, List<Intervalo> b)
		{
			List<Intervalo> resto = new List<Intervalo>();
			foreach (Intervalo x in Une(a))
			{
				TimeSpan inicio = x.Inicio;
				foreach (Intervalo y in Une(b))
				{
					if (y.Fim <= inicio || y.Inicio >= x.Fim)
						continue;
					if (y.Inicio > inicio)
						resto.Add(new Intervalo(inicio, y.Inicio));
					inicio = y.Fim > inicio ? y.Fim : inicio;
				}
				if (x.Fim > inicio)
					resto.Add(new Intervalo(inicio, x.Fim));
			}
			return resto;
		}

		#endregion
	}
}
