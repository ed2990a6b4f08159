/*
 * Writes the analytic transport-pass purchase map: it takes the passes BuscaPasses selects for the
 * company and writes one tab-separated row per employee and line, then a total row, through
 * FuncionariosRelatorio.Grava under the Cabecalho header. Filtro must be set, by constructor or
 * SetFiltro, before GeraRelatorio runs.
 */
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The analytic purchase map: each employee's passes of each line, with their total.</summary>
	public class DocumentoValeTransporteMapaCompraAnalitico : DocumentoValeTransporte
	{
		public DocumentoValeTransporteMapaCompraAnalitico(RelatorioValeTransporteFiltro filtro)
			: base(filtro)
		{
		}

		/// <summary>The document of a stored export: its filter is given apart (SetFiltro).</summary>
		public DocumentoValeTransporteMapaCompraAnalitico()
			: base(null)
		{
		}

		public override string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			IList<PasseFuncionario> passes = BuscaPasses(empresa);
			// Each row's Valor is quantity times tariff, so 44 passes at 4.50 give 198.00.
			List<string> linhas = passes.Select(p => string.Join("\t", p.Funcionario.Codigo.ToString(), p.Funcionario.Nome, p.Linha.Codigo.ToString(), p.Linha.Nome,
				p.Calculada.Quantidade.ToString(), FuncionariosRelatorio.Valor(p.Calculada.ValorTarifa), FuncionariosRelatorio.Valor(p.Valor))).ToList();
			// The total row keeps the seven columns, blank where a sum means nothing; with no
			// passes it shows quantity 0 and value 0.
			linhas.Add(string.Join("\t", "Total", string.Empty, string.Empty, string.Empty, passes.Sum(p => (int)p.Calculada.Quantidade).ToString(), string.Empty,
				FuncionariosRelatorio.Valor(passes.Sum(p => p.Valor))));
			return FuncionariosRelatorio.Grava("ValeTransporteAnalitico", Cabecalho(empresa, nomeRelatorio),
				"Empregado\tNome\tLinha\tDescrição\tQuantidade\tTarifa\tValor", linhas, arquivoSaida);
		}
	}
}
