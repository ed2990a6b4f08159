/*
 * Counts the people of a month in a company: employees at its start and end, admissions and
 * dismissals, leaves and vacations, interns, dependants, self-employed and third parties of labour
 * claims. Calcula is static and returns the descriptions with their counts in a fixed order, so it
 * can be used without the report. GeraRelatorio writes that list as a two-column text report
 * headed by the company and the competência. All the counts are taken from full reads of the
 * company's records, filtered in memory against the month's first and last days.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The summary of quantities of a month (RQT): the employees at its start, admitted, dismissed and at its end,
	/// those on leave and on vacation in it, the interns, the dependants of the family allowance and of the income
	/// tax of the employees at its end, and the self-employed and third parties of labour claims then registered.
	/// </summary>
	public class DocumentoResumoQuantidades : IGeradorWKRel
	{
		private readonly FiltroResumoQuantidades filtro;

		public DocumentoResumoQuantidades(FiltroResumoQuantidades filtro)
		{
			// A null filter is replaced, so later reads of filtro never meet null.
			this.filtro = filtro ?? new FiltroResumoQuantidades();
		}

		/// <summary>The quantities of the month in the company, by description.</summary>
		public static List<KeyValuePair<string, int>> Calcula(AbreEmpresaResult empresa, Competencia competencia)
		{
			// Every count is tied to the month's bounds, so a missing competência stops here.
			if (competencia == null || competencia == Competencia.MinValue)
				throw new WKConsistenciaException("A competência deve ser informada.");
			DateTime inicio = competencia.DataInicial, fim = competencia.DataFinal;
			// In place at the month's end: admitted by its last day and not dismissed at it. The
			// same test counts the self-employed and the third parties.
			Func<Funcionario, bool> noFim = f => f.DataAdmissao.Date <= fim && !f.EstaDemitido(fim);
			Funcionario[] funcionarios = new FuncionarioBiz(empresa).Busca();
			Funcionario[] ativos = funcionarios.Where(noFim).ToArray();
			Dictionary<ushort, Situacao> situacoes = new SituacaoBiz(empresa).Busca().ToDictionary(s => s.Id);
			// Keeps the absences that overlap the month; a Termino of MinValue marks an absence
			// still running.
			Afastamento[] afastamentos = new AfastamentoBiz(empresa).Busca().Where(a => a.Inicio.Date <= fim && (a.Termino == DateTime.MinValue || a.Termino.Date >= inicio)).ToArray();
			// With false it counts leaves in non-vacation situations, and with true it counts
			// vacations. Each employee is counted once however many absences he has, only ids of
			// known employees count, and absences whose situation is unknown are ignored.
			Func<bool, int> afastados = ferias => afastamentos.Where(a => situacoes.ContainsKey(a.IdSituacao) && Situacao.EhSituacaoFerias(situacoes[a.IdSituacao].TipoSituacao) == ferias)
				.SelectMany(a => a.GetFuncionarios()).Distinct().Count(id => funcionarios.Any(f => f.Id == id));
			// Only employees in place at the month's end give dependants; those without Folha
			// information give none.
			Dependente[] dependentes = ativos.Select(f => f.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional)
				.Where(i => i != null).SelectMany(i => i.GetDependentes()).ToArray();
			// At the start: admitted before the first day and not dismissed by the day before. An
			// employee admitted on the 1st counts as admitted, not at the start.
			return new List<KeyValuePair<string, int>>
			{
				new KeyValuePair<string, int>("Empregados no início do mês", funcionarios.Count(f => f.DataAdmissao.Date < inicio && !f.EstaDemitido(inicio.AddDays(-1)))),
				new KeyValuePair<string, int>("Admitidos no mês", funcionarios.Count(f => f.DataAdmissao.Date >= inicio && f.DataAdmissao.Date <= fim)),
				new KeyValuePair<string, int>("Demitidos no mês", funcionarios.Count(f => f.DataDemissao != DateTime.MinValue && f.DataDemissao.Date >= inicio && f.DataDemissao.Date <= fim)),
				new KeyValuePair<string, int>("Empregados no fim do mês", ativos.Length),
				new KeyValuePair<string, int>("Afastados no mês", afastados(false)),
				new KeyValuePair<string, int>("Em férias no mês", afastados(true)),
				new KeyValuePair<string, int>("Estagiários", ativos.Count(f => f.EhEstagiario())),
				new KeyValuePair<string, int>("Dependentes de salário-família", dependentes.Count(d => d.DependenteSalarioFamilia)),
				new KeyValuePair<string, int>("Dependentes de IR", dependentes.Count(d => d.EhDependenteIR(fim))),
				new KeyValuePair<string, int>("Autônomos", new AutonomoBiz(empresa).Busca().Count(noFim)),
				new KeyValuePair<string, int>("Terceiros de processo trabalhista", new TerceiroProcTrabBiz(empresa).Busca().Count(noFim))
			};
		}

		/// <summary>
		/// Each quantity is written with the invariant culture, so it carries no thousands
		/// separator.
		/// </summary>
		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			return TextoWKRel.Grava(arquivoSaida, "RQT", new[] { empresa.Nome, "Competência " + filtro.Competencia },
				new[] { "Descrição", "Quantidade" }, Calcula(empresa, filtro.Competencia).Select(q => new[] { q.Key, q.Value.ToString(CultureInfo.InvariantCulture) }));
		}
	}
}
