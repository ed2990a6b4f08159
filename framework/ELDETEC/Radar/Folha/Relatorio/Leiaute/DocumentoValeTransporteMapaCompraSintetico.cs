/*
 * Writes the synthetic transport-pass purchase map from the same passes as the analytic one,
 * summed per line and tariff instead of per employee, then a total row, written through
 * FuncionariosRelatorio.Grava under the Cabecalho header.
 */
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The synthetic purchase map: the passes summed per line and tariff, with their total.</summary>
	public class DocumentoValeTransporteMapaCompraSintetico : DocumentoValeTransporte
	{
		public DocumentoValeTransporteMapaCompraSintetico(RelatorioValeTransporteFiltro filtro)
			: base(filtro)
		{
		}

		/// <summary>The document of a stored export: its filter is given apart (SetFiltro).</summary>
		public DocumentoValeTransporteMapaCompraSintetico()
			: base(null)
		{
		}

		public override string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			IList<PasseFuncionario> passes = BuscaPasses(empresa);
			// The tariff is part of the key, so a line with 30 passes at 4.50 and 20 at 5.00 gives
			// two rows, 135.00 and 100.00. Rows are ordered by the line code of each group's first
			// pass, and rows of one line stay in first-seen order because OrderBy is stable.
			List<string> linhas = passes.GroupBy(p => new { p.Linha.Id, p.Calculada.ValorTarifa }).OrderBy(g => g.First().Linha.Codigo)
				.Select(g => string.Join("\t", g.First().Linha.Codigo.ToString(), g.First().Linha.Nome, g.Sum(p => (int)p.Calculada.Quantidade).ToString(),
					FuncionariosRelatorio.Valor(g.Key.ValorTarifa), FuncionariosRelatorio.Valor(g.Sum(p => p.Valor)))).ToList();
			// The total sums every pass, across all groups and tariffs.
			linhas.Add(string.Join("\t", "Total", string.Empty, passes.Sum(p => (int)p.Calculada.Quantidade).ToString(), string.Empty,
				FuncionariosRelatorio.Valor(passes.Sum(p => p.Valor))));
			return FuncionariosRelatorio.Grava("ValeTransporteSintetico", Cabecalho(empresa, nomeRelatorio),
				"Linha\tDescrição\tQuantidade\tTarifa\tValor", linhas, arquivoSaida);
		}
	}
}
