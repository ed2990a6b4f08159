using System.IO;
using System.Linq;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFFaixa
{
	public class ArquivoTests
	{
		/// <summary>
		/// Job: Arquivo > Exportar writes the ranges with their histories to a text file, and
		/// Arquivo > Importar reads them back as new ranges (under new codes), refusing a code in
		/// use; the list shows the ranges imported.
		/// </summary>
		[Fact]
		public void ExportaEImportaFaixas()
		{
			string dados = Apoio.NovosDados();
			string exportados = Path.Combine(dados, "faixas.txt"), importados = Path.Combine(dados, "novas.txt");
			Apoio.Programa(global::DFFaixa.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal("3 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "exportacaoMenuItem", exportados, "exportarButton"));
				string[] linhas = File.ReadAllLines(exportados);
				Assert.Equal("1 - Código;2 - Classe;3 - Tipo (SalarioMinimo/Historico);4 - Quantidade de salários mínimos;5 - Históricos", linhas[0]);
				Assert.Equal("2;1;Historico;0;01/2023^Auxiliar I^1800.00|01/2024^Auxiliar I^1950.00|06/2024^Auxiliar I^2050.00", linhas[2]);

				// The same ranges back under codes 21 to 23, and one whose code is in use.
				File.WriteAllLines(importados, new[] { linhas[0] }.Concat(linhas.Skip(1).Select(l => "2" + l)).Concat(new[] { "1;1;SalarioMinimo;4;" }));
				Assert.Contains("3 registro(s) importado(s), 1 com erro.", Apoio.ImportaExporta(janela, "importacaoMenuItem", importados, "importarButton"));
				FaixaSalarial copia = Apoio.Registros<FaixaSalarial>(janela).Single(f => f.Codigo == 22);
				Assert.Equal(TipoFaixaSalarial.Historico, copia.TipoFaixa);
				Assert.Equal(new[] { "01/2023 Auxiliar I 1800.00", "01/2024 Auxiliar I 1950.00", "06/2024 Auxiliar I 2050.00" },
					copia.Historicos.Select(h => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} {2:0.00}", h.Competencia, h.Descricao, h.Valor)));
				Assert.Equal(2, Apoio.Registros<FaixaSalarial>(janela).Single(f => f.Codigo == 21).Quantidade);
				Assert.Equal(6, Apoio.Campo<WK.Windows.Forms.WKGrid>(janela, "wkGrid").RowCount);
			});
		}
	}
}
