/*
 * Nets each employee's calculated rubricas, month by month, into one sum per accumulator through
 * the rubricas' links to it. Zero sums are dropped. Non-zero sums become detail rows and also add
 * to a running total per accumulator, which ends the report as the 'Total' rows.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The relation of the company's accumulators (acumuladores.xml) in the calculations of the filter: for
	/// each employee, month and accumulator, the sum of the calculated rubricas that the rubrica's accumulators
	/// add to (or subtract from) it, of their amounts, or of their references when the accumulator sums
	/// references; accumulators that sum to zero are left out; each accumulator's total at the end.
	/// </summary>
	public class DocumentoRelacaoAcumuladores : DocumentoFolhaBase<FiltroRelacaoAcumuladores>
	{
		public override string GetFuncao()
		{
			return "ACU";
		}

		protected override string Titulo
		{
			get
			{
				return "Relação de Acumuladores" + (Informada(Filtro.CompetenciaInicial) || Informada(Filtro.CompetenciaFinal)
					? " - " + (Informada(Filtro.CompetenciaInicial) ? Filtro.CompetenciaInicial.ToString() : "...") + " a "
						+ (Informada(Filtro.CompetenciaFinal) ? Filtro.CompetenciaFinal.ToString() : "...")
					: string.Empty);
			}
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Competência", "Acumulador", "Descrição", "Valor" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			// A null or empty IdsAcumuladores selects every accumulator. Sorting by Codigo fixes
			// the order of the rows within a month and of the final totals.
			List<AcumuladorNovo> acumuladores = AcumuladorNovoDataService.Instance.Busca(empresa)
				.Where(a => Filtro.IdsAcumuladores == null || Filtro.IdsAcumuladores.Length == 0 || Filtro.IdsAcumuladores.Contains(a.Id))
				.OrderBy(a => a.Codigo).ToList();
			// Grouping by Id before ToDictionary keeps the first rubrica of a repeated id instead
			// of throwing on the duplicate key.
			Dictionary<ushort, Evento> eventos = EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			// Both competências are passed as Competencia.MinValue, and the filter's range is
			// applied here afterwards, each end only when informed.
			List<FolhaCalculadaRelatorio> folhas = BuscaFolhas(empresa, Competencia.MinValue, Competencia.MinValue, Filtro.TipoFolha, default(TipoMotivoComplementar), 0,
					Filtro.IdsFuncionarios, false, Filtro.TipoOrdenacaoFuncionario)
				.Where(f => (!Informada(Filtro.CompetenciaInicial) || f.Calculo.Competencia.CompareTo(Filtro.CompetenciaInicial) >= 0)
					&& (!Informada(Filtro.CompetenciaFinal) || f.Calculo.Competencia.CompareTo(Filtro.CompetenciaFinal) <= 0)).ToList();
			Dictionary<ushort, decimal> totais = new Dictionary<ushort, decimal>();
			List<string[]> linhas = new List<string[]>();
			// Employees keep the order in which their sheets arrive; each employee's sheets are
			// then regrouped by competência in ascending order, so each mes holds one employee's
			// sheets for one month.
			foreach (IGrouping<Competencia, FolhaCalculadaRelatorio> mes in folhas.GroupBy(f => f.Folha.IdFuncionario)
				.SelectMany(f => f.GroupBy(m => m.Calculo.Competencia).OrderBy(m => m.Key)))
			{
				foreach (AcumuladorNovo acumulador in acumuladores)
				{
					decimal soma = 0m;
					foreach (EventoCalculado item in mes.SelectMany(f => f.Folha.GetEventosCalculados()))
					{
						Evento evento;
						if (!eventos.TryGetValue(item.IdEvento, out evento))
							continue;
						// References count when the accumulator's TipoValor is Referencia;
						// otherwise the calculated amount counts.
						decimal valor = acumulador.TipoValor == TipoValorEvento.Referencia ? item.Referencia : item.ValorCalculado;
						foreach (AcumuladorNovoEvento vinculo in evento.GetAcumuladoresPersonalizados().Where(v => v.IdAcumuladorNovo == acumulador.Id))
							soma += vinculo.Operacao == TipoOperacao.Subtracao ? -valor : vinculo.Operacao == TipoOperacao.Adicao ? valor : 0m;
					}
					// A zero sum gives no row and leaves totais untouched, so an accumulator that
					// is zero everywhere gets no total row either.
					if (soma == 0m)
						continue;
					FolhaCalculadaRelatorio primeira = mes.First();
					linhas.Add(new[] { primeira.Codigo, primeira.Nome, mes.Key.ToString(), acumulador.Codigo.ToString(), acumulador.Descricao, Valor(soma) });
					totais[acumulador.Id] = (totais.ContainsKey(acumulador.Id) ? totais[acumulador.Id] : 0m) + soma;
				}
			}
			foreach (AcumuladorNovo acumulador in acumuladores.Where(a => totais.ContainsKey(a.Id)))
				linhas.Add(new[] { "Total", string.Empty, string.Empty, acumulador.Codigo.ToString(), acumulador.Descricao, Valor(totais[acumulador.Id]) });
			return linhas;
		}
	}
}
