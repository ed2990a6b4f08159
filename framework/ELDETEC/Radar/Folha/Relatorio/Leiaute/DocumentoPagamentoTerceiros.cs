/*
 * Lists third-party payments with their tax withholdings and closes with one total row. Linhas
 * builds a search from the filter's payment dates and optional third-party ids, loads every third
 * party once for in-memory lookup, and reads the matching payments. It then yields one row per
 * payment while adding each amount to running sums, so the total row can only come after the last
 * payment row.
 */
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The report of payments to third parties (RPT; FPPag's records): each payment of the filter's third
	/// parties and dates, with its gross amount, INSS, IRRF, ISS and net amount, and their totals.
	/// </summary>
	public class DocumentoPagamentoTerceiros : MontagemGeradorWKRel<FiltroRelPagamentoTerceiro>
	{
		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "RPT";
		}

		protected override string[] Colunas
		{
			get { return new[] { "Pagamento", "Terceiro", "Nome", "Emissão", "Data Pagamento", "Valor Bruto", "INSS", "IRRF", "ISS", "Valor Líquido" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			PagtoTerceiroFiltro busca = new PagtoTerceiroFiltro { DataPagtoInicial = Filtro.DataPagamentoInicial, DataPagtoFinal = Filtro.DataPagamentoFinal };
			// When the filter has no third-party ids, none are added, and the search is limited by
			// the payment dates alone.
			if (Filtro.IdsTerceiros != null)
				busca.IdsTerceiros.AddRange(Filtro.IdsTerceiros);
			// Grouping by Id and keeping the first of each group lets ToDictionary succeed even if
			// the same Id comes back more than once.
			Dictionary<uint, TerceiroBase> terceiros = new TerceiroBiz(empresa).Busca().GroupBy(t => t.Id).ToDictionary(g => g.Key, g => g.First());
			PagtoTerceiro[] pagamentos;
			// ToArray runs the search while the biz is still open, so the using block can dispose
			// it before the rows are yielded.
			using (PagtoTerceiroBiz biz = new PagtoTerceiroBiz(empresa))
				pagamentos = biz.Busca(busca).OrderBy(p => p.DataPagamento).ThenBy(p => p.Id).ToArray();
			// The running sums are updated as each row is yielded, so they hold the full totals
			// only once the loop ends.
			decimal bruto = 0, inss = 0, irrf = 0, iss = 0, liquido = 0;
			foreach (PagtoTerceiro pagto in pagamentos)
			{
				TerceiroBase terceiro;
				terceiros.TryGetValue(pagto.IdTerceiro, out terceiro);
				// Payments that are not a PagtoTerceiroBase carry no IRRF or ISS, so both are
				// shown and summed as zero.
				PagtoTerceiroBase comImpostos = pagto as PagtoTerceiroBase;
				decimal valorIrrf = comImpostos != null ? comImpostos.IRRFValor.Vlr : 0m, valorIss = comImpostos != null ? comImpostos.ISSValor : 0m;
				bruto += pagto.ValorBruto;
				inss += pagto.INSSValor.Vlr;
				irrf += valorIrrf;
				iss += valorIss;
				liquido += pagto.ValorLiquido;
				yield return new[] { pagto.Codigo, terceiro != null ? terceiro.Codigo.ToString() : pagto.IdTerceiro.ToString(), terceiro != null ? terceiro.Nome : string.Empty,
					FuncionariosRelatorio.Data(pagto.DataEmissao), FuncionariosRelatorio.Data(pagto.DataPagamento), FuncionariosRelatorio.Valor(pagto.ValorBruto),
					FuncionariosRelatorio.Valor(pagto.INSSValor.Vlr), FuncionariosRelatorio.Valor(valorIrrf), FuncionariosRelatorio.Valor(valorIss), FuncionariosRelatorio.Valor(pagto.ValorLiquido) };
			}
			// The count comes from the array, so an empty search still yields a total row: "0
			// pagamento(s)" and zero amounts.
			yield return new[] { "Total", string.Empty, pagamentos.Length + " pagamento(s)", string.Empty, string.Empty, FuncionariosRelatorio.Valor(bruto),
				FuncionariosRelatorio.Valor(inss), FuncionariosRelatorio.Valor(irrf), FuncionariosRelatorio.Valor(iss), FuncionariosRelatorio.Valor(liquido) };
		}
	}
}
