/*
 * Builds one legal time-keeping export in memory and writes it to disk only at the end. Gera loads
 * the point settings, the registered situations and the REPs into fields, then calls the one
 * generator chosen by the constructor's type. Each generator appends lines to the shared list and
 * sets Registros, and Gera refuses a zero count before touching the disk. The field helpers cut or
 * pad values to the fixed widths of the positional layouts, while the AEJ joins its fields with
 * "|". Filial is read directly by the AFDT, ACJEF and AEJ generators, and Rep by the AFD one, so
 * each must be set before Gera.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Ponto.Objetos.REPs;
using WK;

namespace Ponto
{
	/// <summary>
	/// The legal time-keeping files of a period, in the Labour Ministry's public layouts: the AFD of a
	/// REP (Portaria 1510/2009, as PNCalc's Importar > AFD reads it: header 1, punches 3 of the REP's
	/// NSRs, trailer 9), the AFDT (punches treated: E/S/D, O/I) and the ACJEF (contract timetables and
	/// the apuração's hours of each day) of Portaria 1510/2009, and the AEJ of Portaria 671/2021
	/// (records 01-05, 07, 08 and 99, separated by "|"). Employer: the branch; workers: its employees
	/// with PIS (1510) or CPF (AEJ); punches: marcacoes.xml; hours: the stored apurações of the
	/// calculations not simulated.
	/// </summary>
	public class ArquivoLegalPonto
	{
		/// <summary>
		/// A single-byte encoding, so each character written counts as one byte and the fixed
		/// character widths are also byte widths, accented names included.
		/// </summary>
		private static readonly Encoding Codificacao = Encoding.GetEncoding("ISO-8859-1");
		/// <summary>
		/// Keeps digits, dates and time separators independent of the machine's culture.
		/// </summary>
		private static readonly CultureInfo Invariante = CultureInfo.InvariantCulture;

		private readonly AbreEmpresaResult empresa;
		private readonly TipoArquivoExportar tipo;
		private readonly DateTime inicio;
		private readonly DateTime fim;
		/// <summary>
		/// Taken once, so the header's date and time and every AEJ timestamp and offset come from
		/// the same instant.
		/// </summary>
		private readonly DateTime geracao = DateTimeHelper.Now;
		/// <summary>
		/// The lines in file order; the generators number records from linhas.Count + 1, so lines
		/// must be appended in the order they are to appear.
		/// </summary>
		private readonly List<string> linhas = new List<string>();
		/// <summary>
		/// Filled by Gera before any generator runs; the situation and REP dictionaries are keyed
		/// by Id for the classifiers and the punch records.
		/// </summary>
		private PropriedadesPonto propriedades;
		private Dictionary<ushort, Situacao> situacoes;
		private Dictionary<ushort, Rep> reps;

		public ArquivoLegalPonto(AbreEmpresaResult empresa, TipoArquivoExportar tipo, DateTime inicio, DateTime fim)
		{
			this.empresa = empresa;
			this.tipo = tipo;
			// Truncated to whole days, so the comparisons against m.Data.Date include every punch
			// of the last day.
			this.inicio = inicio.Date;
			this.fim = fim.Date;
			SemDocumento = new List<string>();
		}

		/// <summary>The employer (AFDT, ACJEF and AEJ).</summary>
		public Filial Filial { get; set; }

		/// <summary>The REP whose punches the AFD holds.</summary>
		public Rep Rep { get; set; }

		/// <summary>How many punches (AFD, AFDT, AEJ) or days of work (ACJEF) were written.</summary>
		public int Registros { get; private set; }

		/// <summary>The employees left out for want of the PIS (or, in the AEJ, the CPF) that the layout identifies them by.</summary>
		public List<string> SemDocumento { get; private set; }

		/// <summary>Writes the file; refuses a period with nothing to write.</summary>
		public void Gera(string arquivo)
		{
			// Without stored settings a default object is used, so EhAusencia and EhFalta can read
			// its ids without a null check.
			propriedades = new PontoBaseBiz(empresa).LePropriedadesPonto() ?? new PropriedadesPonto();
			situacoes = new SituacaoBiz(empresa).Busca().ToDictionary(s => s.Id);
			reps = new RepBiz(empresa).Busca().ToDictionary(r => r.Id);
			// Any type other than AFD, AFDT or ACJEF produces the AEJ.
			if (tipo == TipoArquivoExportar.AFD)
				GeraAfd();
			else if (tipo == TipoArquivoExportar.AFDT)
				GeraAfdt();
			else if (tipo == TipoArquivoExportar.ACJEF)
				GeraAcjef();
			else
				GeraAej();
			// Checked after generation but before any write, so an empty period creates neither
			// the folder nor the file.
			if (Registros == 0)
				throw new WKConsistenciaException(tipo == TipoArquivoExportar.ACJEF
					? "Não há jornadas apuradas no período para o arquivo." : "Não há marcações no período para o arquivo.");
			// Resolving the full path first gives a bare file name a real folder, so
			// GetDirectoryName yields a directory that CreateDirectory can make.
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(arquivo)));
			// Every line, the last one included, ends with CRLF.
			File.WriteAllText(arquivo, string.Concat(linhas.Select(l => l + "\r\n")), Codificacao);
		}

		#region Campos

		/// <summary>
		/// Carriage returns, line feeds and "|" become spaces so a value can neither break a line
		/// nor add an AEJ field; the result is then cut or right-padded with spaces to exactly
		/// tamanho, e.g. ("Ana", 5) gives "Ana  ".
		/// </summary>
		private static string Alfa(string texto, int tamanho)
		{
			texto = (texto ?? "").Replace("\r", " ").Replace("\n", " ").Replace("|", " ");
			return texto.Length >= tamanho ? texto.Substring(0, tamanho) : texto.PadRight(tamanho);
		}

		/// <summary>
		/// Keeps only digits, then keeps the rightmost tamanho of them or left-pads with zeros:
		/// "12.345.678/0001-90" at 14 gives "12345678000190", "1234567" at 4 gives "4567".
		/// </summary>
		private static string Num(string texto, int tamanho)
		{
			string digitos = new string((texto ?? "").Where(char.IsDigit).ToArray());
			return digitos.Length >= tamanho ? digitos.Substring(digitos.Length - tamanho) : digitos.PadLeft(tamanho, '0');
		}

		/// <summary>
		/// A minus sign is not a digit and is dropped, so Num(-5, 3) gives "005".
		/// </summary>
		private static string Num(long valor, int tamanho)
		{
			return Num(valor.ToString(Invariante), tamanho);
		}

		private static string Data(DateTime data)
		{
			return data.ToString("ddMMyyyy", Invariante);
		}

		/// <summary>"hhmm" of a time of day or of an amount of hours (up to 99:59).</summary>
		private static string HoraMinuto(TimeSpan horas)
		{
			// Rounds to the nearest minute and caps at 5999: 7h29m40s is 449.67 minutes, rounded
			// to 450, giving "0730"; 100 hours gives 6000, capped to "9959".
			int minutos = Math.Min((int)Math.Round(horas.TotalMinutes), 99 * 60 + 59);
			return (minutos / 60).ToString("00", Invariante) + (minutos % 60).ToString("00", Invariante);
		}

		private static string Pis(Funcionario funcionario)
		{
			// Leading zeros are stripped, so a PIS made only of zeros yields "" like a missing
			// one; Num pads the digits back to 12 when written.
			return new string((funcionario.PisPasep ?? "").Where(char.IsDigit).ToArray()).TrimStart('0');
		}

		private static string Cpf(Funcionario funcionario)
		{
			// Unlike Pis, leading zeros are kept; the AEJ pads the digits to 11.
			return new string((funcionario.CPF ?? "").Where(char.IsDigit).ToArray());
		}

		/// <summary>The 1510 header of AFDT and ACJEF: sequence 1, type 1, the employer, the period and when it was made.</summary>
		private string CabecalhoEmpregador()
		{
			// The employer's document is padded to 14 digits whatever the person type, and the
			// time is the HHmm of the same geracao as the creation date.
			return "000000001" + "1" + (Filial.TipoPessoa == TipoPessoa.Fisica ? "2" : "1") + Num(Filial.CPF_CNPJ, 14) + Num(Filial.CEI, 12) + Alfa(Filial.RazaoSocial, 150)
				+ Data(inicio) + Data(fim) + Data(geracao) + geracao.ToString("HHmm", Invariante);
		}

		#endregion

		#region Dados

		private Funcionario[] Funcionarios()
		{
			// Keeps the branch's employees whose employment overlaps the period: admitted on or
			// before fim, and either never dismissed or dismissed on or after inicio; ordering by
			// Codigo fixes the order of their records.
			return new FuncionarioBiz(empresa).Busca(true).Where(f => f.IdFilial == Filial.Id && f.DataAdmissao.Date <= fim
				&& (DateTimeHelper.EhDataZerada(f.DataDemissao) || f.DataDemissao.Date >= inicio)).OrderBy(f => f.Codigo).ToArray();
		}

		/// <summary>The employee's punches of the period by day, in time order, each with its kind (E, S or D) and its number among those of its kind.</summary>
		private SortedDictionary<DateTime, List<Tuple<Marcacao, char, int>>> Marcacoes(ILookup<uint, Marcacao> todas, Funcionario funcionario)
		{
			// Sorted so the days come out in ascending date order.
			SortedDictionary<DateTime, List<Tuple<Marcacao, char, int>>> dias = new SortedDictionary<DateTime, List<Tuple<Marcacao, char, int>>>();
			// An employee with no punches gets an empty group from the lookup, and so an empty
			// dictionary.
			foreach (IGrouping<DateTime, Marcacao> dia in todas[funcionario.Id].Where(m => m.Data.Date >= inicio && m.Data.Date <= fim).GroupBy(m => m.Data.Date))
			{
				int entradas = 0, saidas = 0, desconsideradas = 0;
				// The counters change inside Select, which ToList runs once in hour order; a punch
				// not apurável gets D, the others alternate E and S, e.g. 08:00, 12:00, 12:05 (not
				// apurável), 13:00, 17:00 give E1, S1, D1, E2, S2.
				dias.Add(dia.Key, dia.OrderBy(m => m.Hora).Select(m => !m.EhMarcacaoApuravel ? Tuple.Create(m, 'D', ++desconsideradas)
					: entradas == saidas ? Tuple.Create(m, 'E', ++entradas) : Tuple.Create(m, 'S', ++saidas)).ToList());
			}
			return dias;
		}

		/// <summary>The days of the stored apurações in the period, by employee and date (calculations not simulated; the first that has the day).</summary>
		private Dictionary<uint, SortedDictionary<DateTime, DiaApurado>> Apuracoes(out Dictionary<uint, List<MovimentoBancoDeHoras>> bancos)
		{
			// Each employee's days are keyed by date, and a day keeps the first calculation that
			// has it.
			Dictionary<uint, SortedDictionary<DateTime, DiaApurado>> dias = new Dictionary<uint, SortedDictionary<DateTime, DiaApurado>>();
			bancos = new Dictionary<uint, List<MovimentoBancoDeHoras>>();
			CalculoBiz calculoBiz = new CalculoBiz(empresa);
			// Lists are taken in ascending IdCalculo, so for a repeated day the lowest calculation
			// id wins.
			foreach (FuncionariosApuradosList lista in new ApuracaoBiz(empresa).Busca(new ApuracaoFiltro { InicioPeriodoPonto = inicio, FimPeriodoPonto = fim }).OrderBy(l => l.IdCalculo))
			{
				Calculo calculo = calculoBiz.Le(lista.IdCalculo);
				// Simulated calculations, and ids that no longer read back, contribute nothing.
				if (calculo == null || calculo.Simulado)
					continue;
				foreach (FuncionarioApurado apurado in lista)
				{
					SortedDictionary<DateTime, DiaApurado> doFuncionario;
					if (!dias.TryGetValue(apurado.IdFuncionario, out doFuncionario))
						dias.Add(apurado.IdFuncionario, doFuncionario = new SortedDictionary<DateTime, DiaApurado>());
					// Days outside the period, or already taken from an earlier calculation, are
					// skipped.
					foreach (DiaApurado dia in apurado.DiasApurados.Where(d => d.Data.Date >= inicio && d.Data.Date <= fim && !doFuncionario.ContainsKey(d.Data.Date)))
						doFuncionario.Add(dia.Data.Date, dia);
					List<MovimentoBancoDeHoras> banco;
					if (!bancos.TryGetValue(apurado.IdFuncionario, out banco))
						bancos.Add(apurado.IdFuncionario, banco = new List<MovimentoBancoDeHoras>());
					// Only credits and debits in the period are kept, and a movement is dropped
					// when the list already holds one of the same type on the same date, so a
					// later calculation cannot double a day's bank movement.
					banco.AddRange(apurado.MovimentosBancoDeHoras.Where(m => (m.Tipo == TipoMovimentoBH.Credito || m.Tipo == TipoMovimentoBH.Debito)
						&& m.Data.Date >= inicio && m.Data.Date <= fim && !banco.Any(b => b.Data.Date == m.Data.Date && b.Tipo == m.Tipo)));
				}
			}
			return dias;
		}

		/// <summary>
		/// Absence for the ACJEF: one of the four configured situations (unjustified absence, late
		/// entry, early exit, intermediate exit) or any situation registered as an unjustified
		/// absence.
		/// </summary>
		private bool EhAusencia(SituacaoApurada situacao)
		{
			Situacao cadastro;
			return new[] { propriedades.IdSituacaoFaltasInjustificadas, propriedades.IdSituacaoEntradaAtrasada, propriedades.IdSituacaoSaidaAntecipada,
				propriedades.IdSituacaoSaidaIntermediaria }.Contains(situacao.IdSituacao)
				|| situacoes.TryGetValue(situacao.IdSituacao, out cadastro) && cadastro.TipoSituacao == TipoSituacao.FaltaInjustificada;
		}

		/// <summary>
		/// Narrower than EhAusencia: only the configured unjustified-absence situation or one
		/// registered as such, so late entries and early exits never reach the AEJ's absence
		/// records.
		/// </summary>
		private bool EhFalta(SituacaoApurada situacao)
		{
			Situacao cadastro;
			return situacao.IdSituacao == propriedades.IdSituacaoFaltasInjustificadas
				|| situacoes.TryGetValue(situacao.IdSituacao, out cadastro) && cadastro.TipoSituacao == TipoSituacao.FaltaInjustificada;
		}

		/// <summary>Overtime: a situation that the ACJEF takes as extra hours, or hours that a differentiated overtime rule took.</summary>
		private bool EhExtra(SituacaoApurada situacao)
		{
			Situacao cadastro;
			// Hours taken by an overtime rule count as extra even when their situation is not
			// registered.
			return situacao.IdCustomExcedenteUtilizado.Length > 0
				|| situacoes.TryGetValue(situacao.IdSituacao, out cadastro) && cadastro.TipoHorasACJEF == TipoHorasACJEF.Extras;
		}

		private bool EhNormal(SituacaoApurada situacao)
		{
			Situacao cadastro;
			// Extra and absence are tested first, so a work situation used by an overtime rule
			// counts only as extra; a situation missing from the registry is never normal.
			return !EhExtra(situacao) && !EhAusencia(situacao) && situacoes.TryGetValue(situacao.IdSituacao, out cadastro) && cadastro.TipoSituacao == TipoSituacao.Trabalho;
		}

		/// <summary>The timetable of the employee's escala on the day (first crew), as the apuração takes it; null without escala.</summary>
		private static Horario HorarioDoDia(EscalaBiz escalaBiz, Dictionary<ushort, Horario> horarios, Funcionario funcionario, DateTime data)
		{
			// No escala, or an escala without timetables, gives null.
			Escala escala = escalaBiz.Le(funcionario.GetEscala(data));
			if (escala == null || escala.GetHorariosEscala().Length == 0)
				return null;
			// The first crew's type, or Nenhum when there are no crews, chooses the timetable of
			// the date; an id missing from horarios also gives null.
			Escala.TurmaEscala turma = escala.GetTurmasEscala().FirstOrDefault();
			Horario horario;
			return horarios.TryGetValue(escala.GetHorarioEscala(data, turma != null ? turma.TipoTurma : TipoTurma.Nenhum).IdHorario, out horario) ? horario : null;
		}

		/// <summary>The worked time between 22:00 and 05:00 of the pairs of punches counted (entry, exit).</summary>
		private static TimeSpan TempoNoturno(List<Tuple<Marcacao, char, int>> marcacoes)
		{
			// Set-aside punches are dropped and the rest paired in order (1st–2nd, 3rd–4th…), an
			// unpaired last punch counting nothing; each pair is clipped to 00:00–05:00 and
			// 22:00–24:00, e.g. 21:00–23:30 gives 22:00–23:30, 1.5 hours.
			TimeSpan noturno = TimeSpan.Zero;
			List<TimeSpan> horas = marcacoes.Where(m => m.Item2 != 'D').Select(m => m.Item1.Hora).ToList();
			for (int i = 0; i + 1 < horas.Count; i += 2)
				foreach (Tuple<double, double> faixa in new[] { Tuple.Create(0.0, 5.0), Tuple.Create(22.0, 24.0) })
				{
					double de = Math.Max(horas[i].TotalHours, faixa.Item1), ate = Math.Min(horas[i + 1].TotalHours, faixa.Item2);
					if (ate > de)
						noturno += TimeSpan.FromHours(ate - de);
				}
			return noturno;
		}

		#endregion

		/// <summary>AFD: the REP's punches of the period by NSR (the REP's own header, the employer of its branch).</summary>
		private void GeraAfd()
		{
			// The header's employer is the REP's own branch, not the Filial property; an unknown
			// branch gives an empty Filial whose fields are written as blanks and zeros.
			Filial filial = new FilialBiz(empresa).Le(Rep.IdFilial) ?? new Filial();
			// All employees, of any branch, since a REP's punches may belong to anyone.
			Dictionary<uint, Funcionario> funcionarios = new FuncionarioBiz(empresa).Busca(true).ToDictionary(f => f.Id);
			// Unlike CabecalhoEmpregador, this header has sequence zero and also carries the REP's
			// number in 17 digits.
			linhas.Add("000000000" + "1" + (filial.TipoPessoa == TipoPessoa.Fisica ? "2" : "1") + Num(filial.CPF_CNPJ, 14) + Num(filial.CEI, 12) + Alfa(filial.RazaoSocial, 150)
				+ Num(Rep.NumeroRep, 17) + Data(inicio) + Data(fim) + Data(geracao) + geracao.ToString("HHmm", Invariante));
			// Only this REP's punches, in NSR order, then date and hour.
			foreach (Marcacao marcacao in new MarcacaoBiz(empresa).Busca().Where(m => m.IdRep == Rep.Id && m.Data.Date >= inicio && m.Data.Date <= fim)
				.OrderBy(m => m.Nsr).ThenBy(m => m.Data).ThenBy(m => m.Hora))
			{
				Funcionario funcionario;
				// A punch of an unknown employee is skipped unreported; an employee without a PIS
				// is reported once, the name check keeping repeats out.
				if (!funcionarios.TryGetValue(marcacao.IdFuncionario, out funcionario) || Pis(funcionario).Length == 0)
				{
					if (funcionario != null && !SemDocumento.Contains(funcionario.Nome))
						SemDocumento.Add(funcionario.Nome);
					continue;
				}
				// A punch record: the NSR in 9 digits, type 3, date, hhmm and the PIS in 12
				// digits.
				linhas.Add(Num(marcacao.Nsr, 9) + "3" + Data(marcacao.Data) + HoraMinuto(marcacao.Hora) + Num(Pis(funcionario), 12));
				Registros++;
			}
			// The punch count goes in the second of the four 9-digit counters, the others being
			// zero, followed by the type 9.
			linhas.Add("999999999" + Num(0, 9) + Num(Registros, 9) + Num(0, 9) + Num(0, 9) + "9");
		}

		/// <summary>AFDT: the punches of the branch's employees, each as entry, exit or set aside, from the REP or included.</summary>
		private void GeraAfdt()
		{
			// The header takes sequence 1, so the first punch record gets 2.
			linhas.Add(CabecalhoEmpregador());
			ILookup<uint, Marcacao> todas = new MarcacaoBiz(empresa).Busca().ToLookup(m => m.IdFuncionario);
			HistoricoBiz historicoBiz = new HistoricoBiz(empresa);
			// Date, time and PIS are kept as sort keys beside each record body, so records of all
			// employees can be merged in time order before numbering.
			List<Tuple<DateTime, TimeSpan, string, string>> registros = new List<Tuple<DateTime, TimeSpan, string, string>>();
			foreach (Funcionario funcionario in Funcionarios())
			{
				SortedDictionary<DateTime, List<Tuple<Marcacao, char, int>>> dias = Marcacoes(todas, funcionario);
				// Only employees who actually have punches in the period are reported for a
				// missing PIS.
				if (dias.Count > 0 && Pis(funcionario).Length == 0)
				{
					SemDocumento.Add(funcionario.Nome);
					continue;
				}
				foreach (Tuple<Marcacao, char, int> m in dias.Values.SelectMany(d => d))
				{
					Rep rep;
					// A punch counts as from a REP only when it has a nonzero id that is
					// registered; otherwise it is written as included (I) with a fixed reason.
					bool doRep = m.Item1.IdRep != 0 && reps.TryGetValue(m.Item1.IdRep, out rep);
					string motivo = "";
					if (m.Item2 == 'D')
					{
						// A set-aside punch gives its history's description as the reason, or a
						// fixed text when the history does not read back.
						Historico historico = historicoBiz.Le(m.Item1.IdHistorico);
						motivo = historico != null ? historico.Descricao : "Marcação desconsiderada";
					}
					else if (!doRep)
						motivo = "Marcação incluída no tratamento do ponto";
					// Body: date, hhmm, PIS in 12, REP number in 17 (zeros when included), kind,
					// ordinal in 2 digits, O or I, and the reason in 100.
					registros.Add(Tuple.Create(m.Item1.Data.Date, m.Item1.Hora, Pis(funcionario), Data(m.Item1.Data) + HoraMinuto(m.Item1.Hora) + Num(Pis(funcionario), 12)
						+ Num(doRep ? reps[m.Item1.IdRep].NumeroRep : "", 17) + m.Item2 + Num(m.Item3, 2) + (doRep ? "O" : "I") + Alfa(motivo, 100)));
				}
			}
			// Sorted by date, time, then PIS ordinally; the sort is stable, so one employee's
			// punches at the same minute keep their order.
			foreach (Tuple<DateTime, TimeSpan, string, string> registro in registros.OrderBy(r => r.Item1).ThenBy(r => r.Item2).ThenBy(r => r.Item3, StringComparer.Ordinal))
				linhas.Add(Num(linhas.Count + 1, 9) + "2" + registro.Item4);
			// Counts set-aside punches too.
			Registros = registros.Count;
			// The trailer takes the next sequence number after the last record.
			linhas.Add(Num(linhas.Count + 1, 9) + "9");
		}

		/// <summary>ACJEF: the contract timetables used, then each employee's day of the apuração with its hours.</summary>
		private void GeraAcjef()
		{
			linhas.Add(CabecalhoEmpregador());
			ILookup<uint, Marcacao> todas = new MarcacaoBiz(empresa).Busca().ToLookup(m => m.IdFuncionario);
			Dictionary<uint, List<MovimentoBancoDeHoras>> bancos;
			Dictionary<uint, SortedDictionary<DateTime, DiaApurado>> apuracoes = Apuracoes(out bancos);
			Dictionary<ushort, Horario> horarios = new HorarioBiz(empresa).Busca().ToDictionary(h => h.Id);
			EscalaBiz escalaBiz = new EscalaBiz(empresa);
			SortedDictionary<ushort, Horario> usados = new SortedDictionary<ushort, Horario>();
			List<string> detalhes = new List<string>();
			foreach (Funcionario funcionario in Funcionarios())
			{
				SortedDictionary<DateTime, DiaApurado> dias;
				// Employees with no apurado day carrying situations are skipped unreported, before
				// the PIS is even checked.
				if (!apuracoes.TryGetValue(funcionario.Id, out dias) || dias.Values.All(d => d.SituacoesApuradas.Count == 0))
					continue;
				if (Pis(funcionario).Length == 0)
				{
					SemDocumento.Add(funcionario.Nome);
					continue;
				}
				SortedDictionary<DateTime, List<Tuple<Marcacao, char, int>>> marcacoes = Marcacoes(todas, funcionario);
				List<MovimentoBancoDeHoras> banco;
				// banco stays null when the employee has no bank movements, and compensar is then
				// zero.
				bancos.TryGetValue(funcionario.Id, out banco);
				foreach (DiaApurado dia in dias.Values.Where(d => d.SituacoesApuradas.Count > 0))
				{
					List<Tuple<Marcacao, char, int>> doDia;
					// A day without punches writes entry 0000 and no night hours.
					if (!marcacoes.TryGetValue(dia.Data.Date, out doDia))
						doDia = new List<Tuple<Marcacao, char, int>>();
					Horario horario = HorarioDoDia(escalaBiz, horarios, funcionario, dia.Data);
					// "0000" when there is no timetable, when it is a system one or when it has no
					// shifts; any other timetable is kept once per code for the timetable records.
					string ch = "0000";
					if (horario != null && !horario.Sistema && horario.GetTurnosHorario().Length > 0)
					{
						ch = Num(horario.Codigo, 4);
						usados[horario.Codigo] = horario;
					}
					TimeSpan normais = new TimeSpan(dia.SituacoesApuradas.Where(EhNormal).Sum(s => s.Horas.Ticks));
					// Night hours are capped by normal hours, so normais − noturnas is never
					// negative: 8 normal hours against 9 night hours by punches give 8 night and 0
					// day.
					TimeSpan noturnas = TimeSpan.FromTicks(Math.Min(normais.Ticks, TempoNoturno(doDia).Ticks));
					// Up to four kinds of overtime, by the percentage of their situation (the suite keeps no night overtime: all "D").
					string[] extras = dia.SituacoesApuradas.Where(EhExtra).GroupBy(s => situacoes.ContainsKey(s.IdSituacao) ? situacoes[s.IdSituacao].PercentualHorasExtrasACJEF : 0m)
						.OrderBy(g => g.Key).Take(4).Select(g => HoraMinuto(new TimeSpan(g.Sum(s => s.Horas.Ticks))) + Num((long)Math.Round(g.Key * 100), 4) + "D")
						.Concat(Enumerable.Repeat("00000000 ", 4)).Take(4).ToArray();
					// Credits minus debits of the day: a 2h credit and a 30-minute debit give
					// +1:30, written "1" then "0130"; a lone 1h debit gives "2" then "0100".
					TimeSpan compensar = banco == null ? TimeSpan.Zero : new TimeSpan(banco.Where(m => m.Data.Date == dia.Data.Date)
						.Sum(m => m.Tipo == TipoMovimentoBH.Credito ? m.Horas.Ticks : -m.Horas.Ticks));
					// The entry is the day's first E punch; set-aside punches never count.
					Tuple<Marcacao, char, int> entrada = doDia.FirstOrDefault(m => m.Item2 == 'E');
					// Each of the four extras fields is nine characters, hhmm, the percentage
					// times 100 in four digits (50 gives 5000) and "D", with unfilled slots as
					// "00000000 ".
					detalhes.Add(Num(Pis(funcionario), 12) + Data(dia.Data) + (entrada == null ? "0000" : HoraMinuto(entrada.Item1.Hora)) + ch
						+ HoraMinuto(normais - noturnas) + HoraMinuto(noturnas) + string.Concat(extras)
						+ HoraMinuto(new TimeSpan(dia.SituacoesApuradas.Where(EhAusencia).Sum(s => s.Horas.Ticks)))
						+ (compensar < TimeSpan.Zero ? "2" : "1") + HoraMinuto(compensar.Duration()));
				}
			}
			// Written after all days are read, since only then are the used codes known, yet
			// placed before the detail records; SortedDictionary orders them by code.
			foreach (Horario horario in usados.Values)
			{
				TurnoHorario[] turnos = horario.GetTurnosHorario();
				// turnos[0] always exists because only timetables with shifts were kept; one shift
				// leaves the middle eight digits zero, and beyond two shifts only the first start,
				// first end, second start and last end are written.
				linhas.Add(Num(linhas.Count + 1, 9) + "2" + Num(horario.Codigo, 4) + HoraMinuto(turnos[0].HoraInicio.ToTimeSpan())
					+ (turnos.Length > 1 ? HoraMinuto(turnos[0].HoraFim.ToTimeSpan()) + HoraMinuto(turnos[1].HoraInicio.ToTimeSpan()) : "00000000")
					+ HoraMinuto(turnos[turnos.Length - 1].HoraFim.ToTimeSpan()));
			}
			// Details keep their collection order: by employee code, then date.
			foreach (string detalhe in detalhes)
				linhas.Add(Num(linhas.Count + 1, 9) + "3" + detalhe);
			// Counts days of work, not punches.
			Registros = detalhes.Count;
			linhas.Add(Num(linhas.Count + 1, 9) + "9");
		}

		/// <summary>AEJ: the employer, the REPs, the employees (by CPF), the contract timetables, the punches, the absences and the bank of hours, the program, the counts.</summary>
		private void GeraAej()
		{
			ILookup<uint, Marcacao> todas = new MarcacaoBiz(empresa).Busca().ToLookup(m => m.IdFuncionario);
			Dictionary<uint, List<MovimentoBancoDeHoras>> bancos;
			Dictionary<uint, SortedDictionary<DateTime, DiaApurado>> apuracoes = Apuracoes(out bancos);
			Dictionary<ushort, Horario> horarios = new HorarioBiz(empresa).Busca().ToDictionary(h => h.Id);
			EscalaBiz escalaBiz = new EscalaBiz(empresa);
			HistoricoBiz historicoBiz = new HistoricoBiz(empresa);
			List<Rep> repsUsados = new List<Rep>();
			List<string> vinculos = new List<string>(), marcacoes = new List<string>(), ausencias = new List<string>();
			SortedDictionary<ushort, Horario> usados = new SortedDictionary<ushort, Horario>();
			// The generation instant's offset, e.g. "-03:00" becomes "-0300"; every timestamp in
			// the file carries this one offset.
			string fuso = geracao.ToString("zzz", Invariante).Replace(":", "");
			foreach (Funcionario funcionario in Funcionarios())
			{
				SortedDictionary<DateTime, List<Tuple<Marcacao, char, int>>> dias = Marcacoes(todas, funcionario);
				SortedDictionary<DateTime, DiaApurado> apurados;
				apuracoes.TryGetValue(funcionario.Id, out apurados);
				List<MovimentoBancoDeHoras> banco;
				bancos.TryGetValue(funcionario.Id, out banco);
				// Employees without punches are left out entirely, their absences and bank
				// movements included, since those records need a record 03 to refer to.
				if (dias.Count == 0)
					continue;
				if (Cpf(funcionario).Length == 0)
				{
					SemDocumento.Add(funcionario.Nome);
					continue;
				}
				// The 1-based position of the employee's record 03, which the 05 and 07 records
				// use to point back to it.
				int vinculo = vinculos.Count + 1;
				vinculos.Add(string.Join("|", "03", vinculo, Num(Cpf(funcionario), 11), funcionario.Nome));
				foreach (KeyValuePair<DateTime, List<Tuple<Marcacao, char, int>>> dia in dias)
				{
					// An empty code when the day's timetable is missing, a system one or without
					// shifts.
					Horario horario = HorarioDoDia(escalaBiz, horarios, funcionario, dia.Key);
					string codigo = "";
					if (horario != null && !horario.Sistema && horario.GetTurnosHorario().Length > 0)
					{
						codigo = horario.Codigo.ToString(Invariante);
						usados[horario.Codigo] = horario;
					}
					foreach (Tuple<Marcacao, char, int> m in dia.Value)
					{
						Rep rep;
						string idRep = "";
						// REPs are numbered in order of first use, starting at 1, and this number
						// matches the order of the 02 records written later.
						if (m.Item1.IdRep != 0 && reps.TryGetValue(m.Item1.IdRep, out rep))
						{
							if (!repsUsados.Contains(rep))
								repsUsados.Add(rep);
							idRep = (repsUsados.IndexOf(rep) + 1).ToString(Invariante);
						}
						string motivo = "";
						// Same reasons as in the AFDT: the history for a set-aside punch, a fixed
						// text for an included one.
						if (m.Item2 == 'D')
						{
							Historico historico = historicoBiz.Le(m.Item1.IdHistorico);
							motivo = historico != null ? historico.Descricao : "Marcação desconsiderada";
						}
						else if (idRep.Length == 0)
							motivo = "Marcação incluída no tratamento do ponto";
						// Seconds are always written as 00; a set-aside punch has no ordinal, and
						// Alfa cleans the reason, cuts it to 150 and pads it, the padding then
						// being trimmed away.
						marcacoes.Add(string.Join("|", "05", vinculo, (dia.Key + m.Item1.Hora).ToString("yyyy-MM-dd'T'HH:mm':00'", Invariante) + fuso, idRep,
							m.Item2, m.Item2 == 'D' ? "" : m.Item3.ToString(Invariante), idRep.Length > 0 ? "O" : "I", codigo, Alfa(motivo, 150).TrimEnd()));
					}
				}
				if (apurados != null)
					foreach (DiaApurado dia in apurados.Values)
					{
						// Only days with unjustified-absence hours give a type 2 record, in whole
						// minutes truncated.
						TimeSpan falta = new TimeSpan(dia.SituacoesApuradas.Where(EhFalta).Sum(s => s.Horas.Ticks));
						if (falta > TimeSpan.Zero)
							ausencias.Add(string.Join("|", "07", vinculo, "2", dia.Data.ToString("yyyy-MM-dd", Invariante), (int)falta.TotalMinutes, ""));
					}
				// Bank movements in date order as type 3, the last field being 1 for a credit and
				// 2 for a debit.
				if (banco != null)
					foreach (MovimentoBancoDeHoras movimento in banco.OrderBy(m => m.Data))
						ausencias.Add(string.Join("|", "07", vinculo, "3", movimento.Data.ToString("yyyy-MM-dd", Invariante), (int)movimento.Horas.TotalMinutes,
							movimento.Tipo == TipoMovimentoBH.Credito ? "1" : "2"));
			}
			// The lines list is still empty here, since every other record was collected first;
			// the employer's document has 11 digits for an individual and 14 otherwise.
			linhas.Add(string.Join("|", "01", Filial.TipoPessoa == TipoPessoa.Fisica ? "2" : "1", Num(Filial.CPF_CNPJ, Filial.TipoPessoa == TipoPessoa.Fisica ? 11 : 14), "", "",
				Filial.RazaoSocial, inicio.ToString("yyyy-MM-dd", Invariante), fim.ToString("yyyy-MM-dd", Invariante),
				geracao.ToString("yyyy-MM-dd'T'HH:mm':00'", Invariante) + fuso, "001"));
			// One record 02 per REP used, in the same order as the numbers given in the 05
			// records.
			linhas.AddRange(repsUsados.Select((r, i) => string.Join("|", "02", i + 1, "1", Num(r.NumeroRep, 17))));
			linhas.AddRange(vinculos);
			// Each shift's minutes are brought into 0–1439 by adding 1440 and taking the
			// remainder, e.g. −120 becomes 1320; the shifts' start and end follow as hhmm pairs.
			linhas.AddRange(usados.Values.Select(h => string.Join("|", new[] { "04", h.Codigo.ToString(Invariante), ((int)h.GetTurnosHorario().Sum(t => (t.TotalHoras.ToTimeSpan().TotalMinutes + 1440) % 1440)).ToString(Invariante) }
				.Concat(h.GetTurnosHorario().SelectMany(t => new[] { HoraMinuto(t.HoraInicio.ToTimeSpan()), HoraMinuto(t.HoraFim.ToTimeSpan()) })))));
			linhas.AddRange(marcacoes);
			linhas.AddRange(ausencias);
			// Version of the executing assembly.
			linhas.Add(string.Join("|", "08", "Ponto", Assembly.GetExecutingAssembly().GetName().Version.ToString(), "", "", "", ""));
			// Counts per record type in order: one employer, REPs, employees, timetables, punches,
			// zero for the absent type 06, absences and bank movements, and one program record.
			linhas.Add(string.Join("|", "99", 1, repsUsados.Count, vinculos.Count, usados.Count, marcacoes.Count, 0, ausencias.Count, 1));
			// Counts every punch written, set-aside ones included.
			Registros = marcacoes.Count;
		}
	}
}
