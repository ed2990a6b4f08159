/*
 * Lists accounting entries. GeraRelatorio reads every Contabilizacao of the company and keeps
 * those whose MesAno lies in the filter's range, then asks ContabilizacaoBiz for each one's
 * entries and drops entries of unselected branches. It writes one row per entry, a subtotal row
 * per contabilização and a grand total. SetFiltro, called directly or through the untyped export
 * interface, must run first: GeraRelatorio refuses to run without a filter and an initial month.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The report of the accounting postings (CTB): the entries of the postings of the filter's
	/// months and branches (date, number, debit and credit accounts, history, employee, value),
	/// each posting's total and the overall total.
	/// </summary>
	public class DocumentoContabil : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica, IDisposable
	{
		/// <summary>The filter of the report: the months of the postings and their branches (none: all).</summary>
		public class EventoContabilizadoFiltroRelatorio
		{
			public MesAno MesAnoInicial { get; set; } = MesAno.MinValue;

			/// <summary>MinValue: only MesAnoInicial.</summary>
			public MesAno MesAnoFinal { get; set; } = MesAno.MinValue;

			/// <summary>
			/// A null or empty list keeps every branch.
			/// </summary>
			public List<ushort> IdsFiliais { get; set; } = new List<ushort>();
		}

		private static readonly CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
		private EventoContabilizadoFiltroRelatorio filtro;

		public void SetFiltro(EventoContabilizadoFiltroRelatorio filtro)
		{
			this.filtro = filtro;
		}

		/// <summary>The filter given apart (an unattended export): of the document's filter type.</summary>
		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			SetFiltro((EventoContabilizadoFiltroRelatorio)filtro);
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			if (filtro == null || filtro.MesAnoInicial == null || filtro.MesAnoInicial == MesAno.MinValue)
				throw new WKConsistenciaException("A competência inicial deve ser informada.");
			// With no final month the range collapses to the initial month alone, and the header
			// below shows that month as both ends.
			MesAno final = filtro.MesAnoFinal == null || filtro.MesAnoFinal == MesAno.MinValue ? filtro.MesAnoInicial : filtro.MesAnoFinal;
			List<string[]> linhas = new List<string[]>();
			decimal total = 0;
			using (ContabilizacaoBiz biz = new ContabilizacaoBiz(empresa))
			{
				// Contabilizações without a MesAno are skipped; the rest run in month order and
				// then by Id, which fixes the order of the subtotals.
				foreach (Contabilizacao contabilizacao in ContabilizacaoDataService.Instance.Busca(empresa)
					.Where(c => c.MesAno != null && c.MesAno.CompareTo(filtro.MesAnoInicial) >= 0 && c.MesAno.CompareTo(final) <= 0)
					.OrderBy(c => c.MesAno).ThenBy(c => c.Id))
				{
					LancamentoContabil[] lancamentos = biz.BuscaLancamentos(contabilizacao)
						.Where(l => filtro.IdsFiliais == null || filtro.IdsFiliais.Count == 0 || filtro.IdsFiliais.Contains(l.IdFilial)).ToArray();
					// A contabilização left with no entries after the branch filter adds neither
					// entry rows nor a subtotal row.
					if (lancamentos.Length == 0)
						continue;
					foreach (LancamentoContabil l in lancamentos)
						linhas.Add(new[] { contabilizacao.MesAno.ToString(), l.IdFilial.ToString(), l.Data.ToString("dd/MM/yyyy"), l.Numero.ToString(), l.ContaDebito.ToString(),
							l.ContaCredito.ToString(), l.IdHistorico.ToString(), l.IdFuncionario == 0 ? string.Empty : l.IdFuncionario.ToString(), l.Valor.ToString("N2", ptBR) });
					// The subtotal sums only the entries that passed the branch filter, and the
					// grand total adds these subtotals. For example, entries of 100.00 and 50.00
					// in two branches, with only the first branch selected, give a subtotal of
					// 100,00.
					decimal soma = lancamentos.Sum(l => l.Valor);
					total += soma;
					linhas.Add(new[] { "Total da contabilização " + contabilizacao.MesAno, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, soma.ToString("N2", ptBR) });
				}
			}
			// With no rows at all, no grand-total row is added and the file holds only the header
			// and column titles.
			if (linhas.Count > 0)
				linhas.Add(new[] { "Total geral", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, total.ToString("N2", ptBR) });
			return TextoWKRel.Grava(arquivoSaida, "CTB", new[] { empresa.Nome, "Competência " + filtro.MesAnoInicial + " a " + final },
				new[] { "Competência", "Filial", "Data", "Número", "Conta Débito", "Conta Crédito", "Histórico", "Empregado", "Valor" }, linhas);
		}

		public void Dispose()
		{
		}
	}
}
