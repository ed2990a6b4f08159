/*
 * Lists the receipts issued in the filter's date range, optionally for one branch. Each row shows
 * the receipt's branch, who it is from, its document, the invoice value and the withheld INSS, RAT
 * and other entities, and a total row closes the list. Branches, third parties, cost centres and
 * documents are each loaded once into dictionaries, so every row looks them up in memory. Missing
 * lookups fall back to the raw id or an empty cell.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The report of the receipts of third parties (RRC; FPRec's recebimentos.xml): each invoice emitted in the
	/// filter's dates, with its branch, whose it is (a third party or a cost centre), document, gross value and the
	/// INSS, RAT and other entities withheld; their totals.
	/// </summary>
	public class DocumentoRecebimento : MontagemGeradorWKRel<FiltroRecebimento>
	{
		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "RRC";
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			yield return "Recebimentos de " + FuncionariosRelatorio.Data(Filtro.DataInicial) + " a " + FuncionariosRelatorio.Data(Filtro.DataFinal);
		}

		protected override string[] Colunas
		{
			get { return new[] { "Recebimento", "Emissão", "Filial", "Prestador", "Documento", "Nota Fiscal", "Valor", "Base INSS", "INSS", "RAT", "Outras Entidades" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			// Only the date parts are compared, so a final date earlier in the same day as the
			// initial one still passes.
			if (Filtro.DataFinal.Date < Filtro.DataInicial.Date)
				throw new WKConsistenciaException("A data final não pode ser anterior à inicial.");
			// Grouping by Id before ToDictionary lets a repeated Id keep its first entry instead
			// of failing. The cost-centre dictionary is built without this grouping.
			Dictionary<ushort, Filial> filiais = FilialDataService.Instance.Busca(empresa).GroupBy(f => f.Id).ToDictionary(g => g.Key, g => g.First());
			Dictionary<uint, TerceiroBase> terceiros = new TerceiroBiz(empresa).Busca().GroupBy(t => t.Id).ToDictionary(g => g.Key, g => g.First());
			Dictionary<ushort, CentroCusto> centros = CentroCustoDataService.Instance.Busca(empresa).ToDictionary(c => c.Id);
			Dictionary<ushort, Documento> documentos = new DocumentoBiz(empresa).Busca().GroupBy(d => d.Id).ToDictionary(g => g.Key, g => g.First());
			// The range is inclusive on both ends by date. A branch of 0 means all branches. The
			// final order is Recebimento's own ordering.
			Recebimento[] recebimentos = RecebimentoDataService.Instance.Busca(empresa)
				.Where(r => r.DataRecebimento.Date >= Filtro.DataInicial.Date && (Filtro.DataFinal == System.DateTime.MinValue || r.DataRecebimento.Date <= Filtro.DataFinal.Date)
					&& (Filtro.IdFilial == 0 || r.IdFilial == Filtro.IdFilial))
				.OrderBy(r => r).ToArray();
			// Every lookup uses TryGetValue, so a missing record leaves null, and the row falls
			// back to the id or an empty cell.
			foreach (Recebimento r in recebimentos)
			{
				Filial filial;
				TerceiroBase terceiro;
				CentroCusto centro;
				Documento documento;
				filiais.TryGetValue(r.IdFilial, out filial);
				terceiros.TryGetValue(r.IdTerceiro, out terceiro);
				centros.TryGetValue(r.IdCentroCusto, out centro);
				documentos.TryGetValue(r.IdDocumento, out documento);
				// The receipt's type decides whose it is: a third party or, otherwise, a cost
				// centre. Either is shown as "code - name", or as the bare id when not found.
				string prestador = r.TipoRecebimento == TipoRecebimento.Terceiro ? (terceiro != null ? terceiro.Codigo + " - " + terceiro.Nome : r.IdTerceiro.ToString())
					: (centro != null ? centro.Codigo + " - " + centro.Nome : r.IdCentroCusto.ToString());
				// The invoice shows its series after a slash only when one is set, for example
				// "123/A"; otherwise just "123".
				yield return new[] { r.Codigo.ToString(), FuncionariosRelatorio.Data(r.DataRecebimento), filial != null ? filial.Codigo + " - " + filial.RazaoSocial : r.IdFilial.ToString(),
					prestador, documento != null ? documento.Descricao : string.Empty, r.NumeroNotaFiscal + (string.IsNullOrEmpty(r.SerieNotaFiscal) ? string.Empty : "/" + r.SerieNotaFiscal),
					FuncionariosRelatorio.Valor(r.ValorNotaFiscal), FuncionariosRelatorio.Valor(r.INSSBase.Vlr), FuncionariosRelatorio.Valor(r.INSSValor.Vlr),
					FuncionariosRelatorio.Valor(r.RATValor), FuncionariosRelatorio.Valor(r.OutrasEntidadesValor) };
			}
			// The totals are summed again over the whole array, and an empty range still yields "0
			// recebimento(s)" with zero amounts.
			yield return new[] { "Total", string.Empty, string.Empty, recebimentos.Length + " recebimento(s)", string.Empty, string.Empty,
				FuncionariosRelatorio.Valor(recebimentos.Sum(r => r.ValorNotaFiscal)), FuncionariosRelatorio.Valor(recebimentos.Sum(r => r.INSSBase.Vlr)),
				FuncionariosRelatorio.Valor(recebimentos.Sum(r => r.INSSValor.Vlr)), FuncionariosRelatorio.Valor(recebimentos.Sum(r => r.RATValor)),
				FuncionariosRelatorio.Valor(recebimentos.Sum(r => r.OutrasEntidadesValor)) };
		}
	}
}
