/*
 * Runs the cargos program on fresh sample data, exports the sample's cargos and activity history
 * to text files, then imports two hand-written files through the same dialogs. The exported lines
 * are checked inside the window. The imported records are checked afterwards through CargoBiz,
 * once the program has ended.
 */
using System.IO;
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFCargo
{
	public class ArquivoTests
	{
		/// <summary>
		/// Job e: Arquivo > Exportar and Importar (Cargos..., Históricos...) write the cargos and
		/// their activity history to a text file and read them back, a group line included.
		/// </summary>
		[Fact]
		public void ExportaEImportaCargosEHistoricos()
		{
			string dados = Apoio.NovosDados();
			string exportados = Path.Combine(dados, "cargos.txt"), historicos = Path.Combine(dados, "historicos.txt");
			string importados = Path.Combine(dados, "novos.txt"), novosHistoricos = Path.Combine(dados, "novosHistoricos.txt");
			// The first line of each imported file names the numbered columns. Code 10 is the
			// group line; cargo 11's classification 03.01 falls under it.
			File.WriteAllLines(importados, new[] { "1 - Código;2 - Tipo;3 - Classificação;4 - Descrição;5 - CBO;7 - Atividades",
				"10;G;03;Vendas;;", "11;C;03.01;Vendedor;521110;Vende produtos" });
			// This adds two history entries, each starting at '^', to existing cargo 3. The values
			// later expected leave out the part after '|'.
			File.WriteAllLines(novosHistoricos, new[] { "1 - Id do cargo;3 - Histórico de atividades", "3;^Digita relatórios|01/01/2020^Redige atas" });
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.ImportaExporta(janela, "exportacaoCargosMenuItem", exportados, "exportarButton");
				Apoio.ImportaExporta(janela, "exportacaoHistoricosMenuItem", historicos, "exportarButton");
				// Index 2 skips the header and the first record, so it lands on sample cargo 2.
				Assert.Equal("2;Cargo;01.01;Auxiliar de escritório;411005;1;Atende telefone, arquiva documentos e digita correspondências.",
					File.ReadAllLines(exportados)[2]);
				// Skip(1) drops the header, and Single requires that the sample holds exactly one
				// history record.
				Assert.Equal(new[] { "2", "^1", "^Atende telefone, arquiva documentos e digita correspondências." },
					File.ReadAllLines(historicos).Skip(1).Single().Split(';'));

				Assert.Contains("2 registro(s) importado(s), 0 com erro.", Apoio.ImportaExporta(janela, "importacaoCargosMenuItem", importados, "importarButton"));
				Assert.Contains("1 registro(s) importado(s), 0 com erro.", Apoio.ImportaExporta(janela, "importacaoHistoricosMenuItem", novosHistoricos, "importarButton"));
			});
			// The company is reopened directly after the window has closed, and using disposes the
			// biz.
			using (CargoBiz biz = new CargoBiz(RadarInstance.AbreEmpresa("0001")))
			{
				Cargo grupo = biz.ExisteCodigo("10"), vendedor = biz.ExisteCodigo("11");
				Assert.Equal(TipoCargo.Grupo, grupo.Tipo);
				Assert.Equal(new[] { "Vende produtos" }, biz.LeHistoricoAtividadesCargo(vendedor.Id).Itens.Select(h => h.Valor));
				Assert.Equal(new[] { "Digita relatórios", "Redige atas" }, biz.LeHistoricoAtividadesCargo(3).Itens.Select(h => h.Valor));
				// The cargo's current activities equal the last history entry imported.
				Assert.Equal("Redige atas", biz.Le(3).DescricaoAtividades);
			}
		}
	}
}
