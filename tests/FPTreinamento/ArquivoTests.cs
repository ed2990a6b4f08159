using System.IO;
using System.Linq;
using ELDETEC.Radar.Folha.Objetos;
using Xunit;

namespace Tests.FPTreinamento
{
	public class ArquivoTests
	{
		/// <summary>
		/// Exportar (TreinamentoExp) writes the trainings to a text file, and Importar
		/// (TreinamentoImp) reads them back under new codes, refusing a code in use; the list shows
		/// the ones imported.
		/// </summary>
		[Fact]
		public void ExportaEImportaTreinamentos()
		{
			string dados = Apoio.NovosDados();
			string exportados = Path.Combine(dados, "treinamentos.txt"), importados = Path.Combine(dados, "novos.txt");
			Apoio.Programa(global::FPTreinamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal("2 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "exportarMenuItem", exportados, "exportarButton"));
				string[] linhas = File.ReadAllLines(exportados);
				Assert.StartsWith("1 - Código;2 - T&D (id do item da tabela do eSocial);3 - Descrição;", linhas[0]);
				Assert.Equal("2;3;Trabalho em altura;Externo;Semipresencial;Bienal;Trabalhar com segurança acima de 2 m;Normas, análise de risco, sistemas de proteção contra quedas;08:00;0", linhas[2]);

				// The same trainings back under codes 21 and 22, and one whose code is in use.
				File.WriteAllLines(importados, new[] { linhas[0] }.Concat(linhas.Skip(1).Select(l => "2" + l)).Concat(new[] { linhas[1] }));
				Assert.Contains("2 registro(s) importado(s), 1 com erro.", Apoio.ImportaExporta(janela, "importarMenuItem", importados, "importarButton"));
				Treinamento copia = Apoio.Registros<Treinamento>(janela).Single(t => t.Codigo == 22);
				Assert.Equal(3, copia.IdTreinamento);
				Assert.Equal(TipoPeriodicidadeTreinamento.Bienal, copia.TipoPeriodicidadeTreinamento);
				Assert.Equal("08:00", copia.CargaHorariaFormatada);
				Assert.Equal(new ushort[] { 1, 2, 21, 22 }, Tela.Codigos(janela));
			});
		}
	}
}
