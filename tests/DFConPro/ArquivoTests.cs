using System.IO;
using System.Linq;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFConPro
{
	public class ArquivoTests
	{
		/// <summary>
		/// Job: Exportar writes the councils to a text file; Importar reads them back under new
		/// codes, refusing a code in use, and the list is reloaded with them.
		/// </summary>
		[Fact]
		public void ExportaEImportaConselhos()
		{
			string dados = Apoio.NovosDados();
			string exportados = Path.Combine(dados, "conselhos.txt"), importados = Path.Combine(dados, "novos.txt");
			Apoio.Programa(global::DFConPro.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal("2 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "exportacaoMenuItem", exportados, "exportarButton"));
				string[] linhas = File.ReadAllLines(exportados);
				Assert.Equal(new[] { "1 - Código;2 - Descrição;3 - Sigla", "1;Conselho Regional de Contabilidade;CRC", "2;Conselho Regional de Engenharia e Agronomia;CREA" }, linhas);

				File.WriteAllLines(importados, new[] { linhas[0], "1" + linhas[1], "1" + linhas[2], linhas[2] });
				Assert.Contains("2 registro(s) importado(s), 1 com erro.", Apoio.ImportaExporta(janela, "importacaoMenuItem", importados, "importarButton"));
				Assert.Equal(new[] { "1", "2", "11", "12" }, Tela.Codigos(janela));
				Assert.Equal("CREA", Apoio.Registros<Conselho>(janela).Single(c => c.Codigo == 12).Sigla);
			});
		}
	}
}
