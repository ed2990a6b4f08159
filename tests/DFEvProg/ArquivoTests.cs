using System.IO;
using System.Linq;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFEvProg
{
	public class ArquivoTests
	{
		/// <summary>
		/// Importar, Exportar and Exportação Personalizada: the items listed go to a file one line
		/// per entry, and that file read back makes the same items again; a line of an unknown
		/// employee is refused. The custom export has a line per entry and month.
		/// </summary>
		[Fact]
		public void ExportaEImportaRubricasProgramadas()
		{
			string dados = Apoio.NovosDados();
			string exportados = Path.Combine(dados, "evprog.txt"), personalizado = Path.Combine(dados, "personalizado.txt");
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Modo(janela, "cadastrosEvtProgEmpMenuItem");
				Apoio.ImportaExporta(janela, "arquivoExportarMenuItem", exportados, "exportarButton");
				string[] linhas = File.ReadAllLines(exportados);
				Assert.Equal(6, linhas.Length);
				Assert.Equal("1;1;2;0;500;01/2026;12/2026;Mensal;00/0000;Somar;Gratificação de função", linhas[1]);

				Apoio.ImportaExporta(janela, "exportarQuestorMenuItem", personalizado, "exportarButton");
				Assert.Equal(28, File.ReadAllLines(personalizado).Length);

				File.AppendAllLines(exportados, new[] { "9;1;0;0;10;02/2026;02/2026;Mensal;00/0000;Somar;" });
				string resultado = Apoio.ImportaExporta(janela, "arquivoImportarMenuItem", exportados, "importarButton");
				Assert.Contains("5 registro(s) importado(s), 1 com erro.", resultado);
				Assert.Contains("Linha 7: Empregado 9 não cadastrado.", resultado);
			});
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Modo(janela, "cadastrosEvtProgEmpMenuItem");
				EvtosProgramados[] copias = Apoio.Registros<EvtosProgramados>(janela).Where(x => x.Observacao == "Gratificação de função").ToArray();
				Assert.Equal(2, copias.Length);
				EvtoProgramado item = copias.Last().GetEventosProgramados().Single();
				Assert.Equal(new object[] { 1u, (ushort)1, (ushort)2, 500m }, new object[] { item.IdFuncionario, item.IdEvento, item.IdCentroCusto, item.ValorCalculo });
				Assert.Equal(TipoTratamentoRedundancia.Somar, copias.Last().TipoTratamentoRedundancia);
			});
		}
	}
}
