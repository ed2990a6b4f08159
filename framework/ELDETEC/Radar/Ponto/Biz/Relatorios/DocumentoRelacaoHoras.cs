/*
 * Builds the rows of hours by situation. For each employee with stored apurações in the period, it
 * gives one row per situation with the count of distinct days and the summed hours. Total rows per
 * situation over all the listed employees follow. While it yields each employee's rows, Linhas
 * adds that employee's filtered entries to horas, so the totals are complete only after the last
 * employee. Linha formats both the employee rows and the total rows from a group of entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Ponto.Biz.Relatorios
{
	/// <summary>
	/// Apurações - Relação de Horas (RHO): per employee, the days and hours the stored apurações of the period gave to
	/// each situation (those chosen); then the totals of each situation over the employees.
	/// </summary>
	public class DocumentoRelacaoHoras : MontagemGeradorWKRel<FiltroRelacaoHoras>
	{
		public override Modulo GetModulo()
		{
			return Modulo.Ponto;
		}

		public override string GetFuncao()
		{
			return "RHO";
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			yield return "Relação de Horas - " + ApuracoesRelatorio.Periodo(Filtro);
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Situação", "Descrição", "Dias", "Horas" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			ApuracoesRelatorio.VerificaPeriodo(Filtro);
			Dictionary<uint, FuncionarioApurado> apurados = ApuracoesRelatorio.Busca(empresa, Filtro.InicioPeriodo, Filtro.FinalPeriodo);
			Dictionary<ushort, Situacao> situacoes = ApuracoesRelatorio.Situacoes(empresa);
			// Each hour as (situation, employee's day, hours): an employee's day counts once per situation.
			var horas = new List<Tuple<ushort, string, TimeSpan>>();
			foreach (Funcionario funcionario in ApuracoesRelatorio.Funcionarios(empresa, apurados.Keys, Filtro.IdsFuncionarios))
			{
				// When IdsSituacoes is null or empty, every situation is kept. ToList lets the
				// same list feed both horas and the employee's own grouping.
				var doEmpregado = apurados[funcionario.Id].DiasApurados.SelectMany(d => d.SituacoesApuradas.Select(s => Tuple.Create(s.IdSituacao, funcionario.Id + " " + d.Data.Date.ToString("yyyyMMdd"), s.Horas)))
					.Where(h => Filtro.IdsSituacoes == null || Filtro.IdsSituacoes.Length == 0 || Filtro.IdsSituacoes.Contains(h.Item1)).ToList();
				horas.AddRange(doEmpregado);
				// Situations are listed in numeric order of their id.
				foreach (var situacao in doEmpregado.GroupBy(h => h.Item1).OrderBy(g => g.Key))
					yield return Linha(funcionario.Codigo.ToString(), funcionario.Nome, situacoes, situacao);
			}
			// The totals come after every employee has been read. Because each day key includes
			// the employee's id, two employees on the same date count as 2 days in a total.
			foreach (var situacao in horas.GroupBy(h => h.Item1).OrderBy(g => g.Key))
				yield return Linha("Total", string.Empty, situacoes, situacao);
		}

		private static string[] Linha(string codigo, string nome, Dictionary<ushort, Situacao> situacoes, IGrouping<ushort, Tuple<ushort, string, TimeSpan>> situacao)
		{
			// Dias counts distinct day keys, and Horas sums the ticks of the entries. Example:
			// 01:00 and 00:30 under one situation on the same day give Dias 1 and Horas 01:30.
			return new[] { codigo, nome, ApuracoesRelatorio.Codigo(situacoes, situacao.Key), ApuracoesRelatorio.Situacao(situacoes, situacao.Key),
				situacao.Select(h => h.Item2).Distinct().Count().ToString(), ApuracoesRelatorio.Horas(new TimeSpan(situacao.Sum(h => h.Item3.Ticks))) };
		}
	}
}
