/*
 * Yields one row per branch and month, or per branch, month and cost centre when
 * ListarRateioCentroCusto is set. Rows come from each DesoneracaoFilial's records within the
 * range, with revenue, exclusions, base and tax summed within each group. A final row totals base
 * and tax. Branch labels come from the branch register, and a branch missing from it is shown by
 * its number.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The report of payroll relief (DES): each branch's monthly revenue records of the period
	/// (with their cost centre when asked), their base, rate and tax, and the totals.
	/// </summary>
	public class DocumentoDesoneracao : MontagemGeradorWKRel<FiltroDesoneracao>
	{
		private static readonly CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");

		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "DES";
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			// With no final month the header shows the initial month as its end.
			MesAno final = Filtro.MesAnoFinal == null || Filtro.MesAnoFinal == MesAno.MinValue ? Filtro.MesAnoInicial : Filtro.MesAnoFinal;
			yield return "Competência " + Filtro.MesAnoInicial + " a " + final;
		}

		protected override string[] Colunas
		{
			get { return new[] { "Filial", "Competência", "Centro de Custo", "Receita Bruta", "Exclusões", "Base de Cálculo", "Alíquota", "Imposto" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			MesAno inicial = Filtro.MesAnoInicial ?? MesAno.MinValue;
			MesAno final = Filtro.MesAnoFinal == null || Filtro.MesAnoFinal == MesAno.MinValue ? inicial : Filtro.MesAnoFinal;
			Dictionary<ushort, Filial> filiais = FilialDataService.Instance.Busca(empresa).ToDictionary(f => f.Id);
			decimal totalBase = 0, totalImposto = 0;
			int linhas = 0;
			using (DesoneracaoBiz biz = new DesoneracaoBiz(empresa))
			{
				// A null or empty IdsFiliais keeps every branch.
				foreach (DesoneracaoFilial filial in biz.Busca().Where(f => Filtro.IdsFiliais == null || Filtro.IdsFiliais.Length == 0 || Filtro.IdsFiliais.Contains(f.Id)).OrderBy(f => f.Id))
				{
					// The grouping key is text, either the month alone or month and cost centre
					// joined by a slash; every record sharing a key is merged into one row.
					IEnumerable<IGrouping<string, Desoneracao>> grupos = filial.GetDesoneracoes()
						.Where(d => d.MesAno.CompareTo(inicial) >= 0 && d.MesAno.CompareTo(final) <= 0)
						.OrderBy(d => d.MesAno).ThenBy(d => d.IdCentroCusto)
						.GroupBy(d => Filtro.ListarRateioCentroCusto ? d.MesAno + "/" + d.IdCentroCusto : d.MesAno.ToString());
					foreach (IGrouping<string, Desoneracao> grupo in grupos)
					{
						// The rate shown is that of the group's first record after the ordering
						// above, while base and tax are sums over the whole group.
						Desoneracao d = grupo.First();
						decimal baseCalculo = grupo.Sum(x => x.BaseCalculo), imposto = grupo.Sum(x => x.ValorImposto);
						Filial dados;
						// The cost-centre column stays empty when not splitting by cost centre,
						// and also when the centre is 0.
						yield return new[] { filiais.TryGetValue(filial.Id, out dados) ? dados.Codigo + " - " + dados.Identificacao : filial.Id.ToString(), d.MesAno.ToString(),
							Filtro.ListarRateioCentroCusto && d.IdCentroCusto != 0 ? d.IdCentroCusto.ToString() : string.Empty,
							grupo.Sum(x => x.ReceitaBruta).ToString("N2", ptBR), grupo.Sum(x => x.ExclusoesReceita).ToString("N2", ptBR), baseCalculo.ToString("N2", ptBR),
							d.AliquotaImposto.ToString("N2", ptBR), imposto.ToString("N2", ptBR) };
						totalBase += baseCalculo;
						totalImposto += imposto;
						linhas++;
					}
				}
			}
			// No total row is written when no group was produced.
			if (linhas > 0)
				yield return new[] { "Total", string.Empty, string.Empty, string.Empty, string.Empty, totalBase.ToString("N2", ptBR), string.Empty, totalImposto.ToString("N2", ptBR) };
		}
	}
}
