using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Os afastamentos dos empregados da empresa.
	/// </summary>
	public class AfastamentoBiz : BaseBiz, ISupportImportacao
	{
		/// <summary>Works on the company open at each call (the export builds it so).</summary>
		public AfastamentoBiz()
		{
		}

		public AfastamentoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Afastamento[] Busca()
		{
			return AfastamentoDataService.Instance.Busca(Empresa);
		}

		/// <summary>The leave of the key, or null.</summary>
		public Afastamento Le(ChaveComposta codigo)
		{
			return codigo == null ? null : AfastamentoDataService.Instance.Le(Empresa, codigo.MesAno, codigo.Id);
		}

		/// <summary>The leaves that the filter keeps.</summary>
		public Afastamento[] Busca(AfastamentoFiltro filtro)
		{
			HashSet<uint> demitidos = new HashSet<uint>();
			if (!filtro.IncluirDemitidos)
				demitidos.UnionWith(FuncionarioDataService.Instance.Busca(Empresa)
					.Where(f => !DateTimeHelper.EhDataZerada(f.DataDemissao) && f.DataDemissao.Date <= DateTimeHelper.Today).Select(f => f.Id));
			return Busca().Where(a =>
				(filtro.Codigos.Count == 0 || filtro.Codigos.Contains(a.Codigo))
				&& (filtro.Funcionarios.Count == 0 || a.GetFuncionarios().Any(filtro.Funcionarios.Contains))
				&& !a.GetFuncionarios().All(demitidos.Contains)
				&& a.QtdDiasAfastamento >= filtro.DuracaoMinima && a.QtdDiasAfastamento <= filtro.DuracaoMaxima
				&& NoPeriodo(a, filtro)
				&& (filtro.TiposSituacao.Count == 0 || filtro.TiposSituacao.Contains(TipoSituacaoDe(a)))).ToArray();
		}

		private TipoSituacao TipoSituacaoDe(Afastamento afastamento)
		{
			Situacao situacao = new SituacaoBiz(Empresa).Le(afastamento.IdSituacao);
			return situacao == null ? TipoSituacao.Normal : situacao.TipoSituacao;
		}

		private static bool NoPeriodo(Afastamento afastamento, AfastamentoFiltro filtro)
		{
			DateTime inicial = filtro.DataInicial;
			DateTime final = DateTimeHelper.EhDataZerada(filtro.DataFinal) ? DateTime.MaxValue : filtro.DataFinal;
			if (!filtro.ConsiderarHora)
			{
				inicial = inicial.Date;
				final = final == DateTime.MaxValue ? final : final.Date.AddDays(1).AddTicks(-1);
			}
			if (filtro.TipoPeriodo == AfastamentoFiltro.TipoPeriodoAfastamento.Inicio)
				return afastamento.Inicio >= inicial && afastamento.Inicio <= final;
			if (filtro.TipoPeriodo == AfastamentoFiltro.TipoPeriodoAfastamento.Retorno)
				return !DateTimeHelper.EhDataZerada(afastamento.Retorno) && afastamento.Retorno >= inicial && afastamento.Retorno <= final;
			DateTime fim = afastamento.Termino;
			if (filtro.IncluirRetorno && !DateTimeHelper.EhDataZerada(afastamento.Retorno))
				fim = afastamento.Retorno;
			if (DateTimeHelper.EhDataZerada(fim))
				fim = filtro.IncluirTermino ? DateTime.MaxValue : afastamento.Inicio;
			else if (fim.TimeOfDay == TimeSpan.Zero)
				fim = fim.AddDays(1).AddTicks(-1);
			if (filtro.DesconsiderarPeriodo || !afastamento.TemSuspensao())
				return afastamento.Inicio.TemInterseccaoPeriodo(fim, inicial, final);
			return afastamento.GetPeriodosAfastamento().Any(p => p.Inicio.TemInterseccaoPeriodo(p.Termino.Date.AddDays(1).AddTicks(-1), inicial, final));
		}

		/// <summary>
		/// The leaves of the employee away at some moment of inicio..termino (a zero termino: from
		/// inicio on); without considerarHora whole days are compared.
		/// </summary>
		public Afastamento[] Existe(uint idFuncionario, DateTime inicio, DateTime termino, bool considerarHora)
		{
			AfastamentoFiltro filtro = new AfastamentoFiltro();
			filtro.AdicionaFuncionario(idFuncionario);
			filtro.DataInicial = inicio;
			filtro.DataFinal = termino;
			filtro.IncluirTermino = true;
			filtro.DesconsiderarPeriodo = true;
			filtro.ConsiderarHora = considerarHora;
			filtro.IncluirDemitidos = true;
			return Busca(filtro);
		}

		private readonly Dictionary<string, TipoSituacao> situacoesCor = new Dictionary<string, TipoSituacao>();

		/// <summary>
		/// The kind of the situation the employee is in on the date: that of his leave on it (the
		/// first by start), else Normal. Kept until LimpaCacheAfastamentoCor, as the trees colour
		/// many employees at once.
		/// </summary>
		public TipoSituacao GetTipoSituacaoFuncionario(Funcionario funcionario, DateTime data)
		{
			string chave = funcionario.Id + "|" + data.Date.Ticks;
			TipoSituacao tipo;
			if (situacoesCor.TryGetValue(chave, out tipo))
				return tipo;
			tipo = TipoSituacao.Normal;
			Afastamento afastamento = Existe(funcionario.Id, data.Date, data.Date, false).OrderBy(a => a.Inicio).FirstOrDefault();
			if (afastamento != null)
			{
				Situacao situacao = new SituacaoBiz(Empresa).Le(afastamento.IdSituacao);
				if (situacao != null)
					tipo = situacao.TipoSituacao;
			}
			situacoesCor[chave] = tipo;
			return tipo;
		}

		/// <summary>
		/// The situation the employee is in today: that of his leave on the day (the first by start),
		/// else a work situation (Normal).
		/// </summary>
		public Situacao GetTipoSituacaoAtualFuncionario(FuncionarioSimplificado funcionario)
		{
			DateTime hoje = WK.DateTimeHelper.Today;
			Afastamento afastamento = Existe(funcionario.Id, hoje, hoje, false).OrderBy(a => a.Inicio).FirstOrDefault();
			Situacao situacao = afastamento == null ? null : new SituacaoBiz(Empresa).Le(afastamento.IdSituacao);
			return situacao ?? new Situacao { TipoSituacao = TipoSituacao.Normal };
		}

		/// <summary>Forgets the situations GetTipoSituacaoFuncionario kept.</summary>
		public void LimpaCacheAfastamentoCor()
		{
			situacoesCor.Clear();
		}

		/// <summary>
		/// The first day after data that the employee works: Sundays (the weekly rest) are skipped.
		/// With incluiData, data itself when it is a working day.
		/// </summary>
		public DateTime GetNextDiaTrabalhado(uint idFuncionario, DateTime data, bool incluiData)
		{
			DateTime dia = incluiData ? data.Date : data.Date.AddDays(1);
			while (dia.DayOfWeek == DayOfWeek.Sunday)
				dia = dia.AddDays(1);
			return dia;
		}

		public void Grava(ref Afastamento afastamento)
		{
			AfastamentoDataService.Instance.Grava(Empresa, ref afastamento);
		}

		/// <summary>Saves the leave with its work accident report and benefit request (either may be null).</summary>
		public void Grava(ref Afastamento afastamento, ref CAT cat, ref RequerimentoBeneficio reqBeneficio)
		{
			if (cat != null)
			{
				CATDataService.Instance.Grava(Empresa, cat);
				afastamento.IdCAT = cat.Id;
			}
			if (reqBeneficio != null)
			{
				RequerimentoBeneficioDataService.Instance.Grava(Empresa, reqBeneficio);
				afastamento.IdReqBeneficio = reqBeneficio.Id;
			}
			Grava(ref afastamento);
		}

		/// <summary>
		/// An imported leave: it needs an employee and a situation of the company, and no other leave
		/// of the employee in its period.
		/// </summary>
		void ISupportImportacao.Grava(object registro)
		{
			Afastamento afastamento = (Afastamento)registro;
			if (afastamento.IdFuncionario == 0 || new SituacaoBiz(Empresa).Le(afastamento.IdSituacao) == null)
				throw new WKConsistenciaException("O empregado e a situação do afastamento devem ser informados.");
			if (DateTimeHelper.EhDataZerada(afastamento.Inicio))
				throw new WKConsistenciaException("A data de início do afastamento deve ser informada.");
			Afastamento outro = Existe(afastamento.IdFuncionario, afastamento.Inicio, afastamento.Termino, false).FirstOrDefault();
			if (outro != null)
				throw new WKConsistenciaException(string.Format("Já existe outro afastamento do empregado no mesmo período com código '{0}'.", outro.Codigo));
			afastamento.TipoOrigemRegistro = TipoOrigemRegistro.Usuario;
			Grava(ref afastamento);
		}

		/// <summary>Deletes the leave; the vacations it suspended are resumed.</summary>
		public void Exclui(Afastamento afastamento)
		{
			foreach (ChaveComposta codigo in afastamento.GetFerias())
			{
				Afastamento ferias = Le(codigo);
				if (ferias != null)
					RemoveSuspensao(ferias, afastamento.Codigo);
			}
			AfastamentoDataService.Instance.Exclui(Empresa, afastamento);
		}

		/// <summary>
		/// A maternity leave suspends the vacations of its employees that it overlaps, from its start
		/// to its end: each vacation keeps the suspension, the leave lists them. Returns the
		/// vacations changed.
		/// </summary>
		public IEnumerable<Afastamento> VerificaSuspensaoLicencaMaternidade(ref Afastamento afastamento, TipoSituacao tipoSituacao)
		{
			List<Afastamento> alterados = new List<Afastamento>();
			if (!Situacao.EhLicencaMaternidade(tipoSituacao) || DateTimeHelper.EhDataZerada(afastamento.Termino))
				return alterados;
			HashSet<ushort> situacoesFerias = new HashSet<ushort>(new SituacaoBiz(Empresa).Busca()
				.Where(s => Situacao.EhSituacaoFerias(s.TipoSituacao)).Select(s => s.Id));
			ChaveComposta codigo = afastamento.Codigo;
			foreach (uint idFuncionario in afastamento.GetFuncionarios())
			{
				foreach (Afastamento ferias in Existe(idFuncionario, afastamento.Inicio, afastamento.Termino, false)
					.Where(f => situacoesFerias.Contains(f.IdSituacao) && !f.Codigo.Equals(codigo)))
				{
					ferias.Suspensoes.RemoveAll(s => s.Codigo.Equals(codigo));
					ferias.Suspensoes.Add(new PeriodoSuspensao
					{
						Codigo = codigo,
						Inicio = afastamento.Inicio.Date > ferias.Inicio.Date ? afastamento.Inicio.Date : ferias.Inicio.Date,
						Termino = afastamento.Termino.Date
					});
					Afastamento gravada = ferias;
					Grava(ref gravada);
					if (!afastamento.GetFerias().Contains(ferias.Codigo))
						afastamento.GetFerias().Add(ferias.Codigo);
					alterados.Add(ferias);
				}
			}
			if (alterados.Count > 0)
				Grava(ref afastamento);
			return alterados;
		}

		/// <summary>The vacation is no longer suspended by the leave of the key codigo.</summary>
		public void RemoveSuspensao(Afastamento ferias, ChaveComposta codigo)
		{
			if (ferias.Suspensoes.RemoveAll(s => s.Codigo.Equals(codigo)) > 0)
				Grava(ref ferias);
		}
	}
}
