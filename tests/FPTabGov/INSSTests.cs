/*
 * Exercises the INSS table of FPTabGov. Each test opens the company, shows the INSS control
 * through Tela.Exibe and works on its fields, tabs and grids. The first test lists a 2024 table
 * and types a new one across three tabs. After OK it checks the log entry, then starts the program
 * a second time to read the saved table back from the tree. The second test clicks OK repeatedly,
 * supplying the missing field after each message, so the validators are met one by one until the
 * duplicate start date is reached.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;
using Xunit;

namespace Tests.FPTabGov
{
	public class INSSTests
	{
		/// <summary>
		/// A table of 2024 picked in the tree shows its brackets as ranges; a new table typed with
		/// its brackets, salário-família and escala (the next interval proposed) is saved by OK and
		/// read back from the tree when the program starts again.
		/// </summary>
		[Fact]
		public void MostraIncluiEReleTabela()
		{
			// The returned folder is kept to read the company's log.xml after OK.
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPTabGov.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				var inss = Tela.Exibe(janela, "cadastroINSSMenuItem");
				Tela.Escolhe(inss, "competenciasINSSTreeView", "01/2024");
				Assert.Equal("1.412,00", Apoio.Campo<TextBox>(inss, "salarioMinimoINSSTextBox").Text);
				// The highest bracket is shown as open ("em diante") even though it has a limit.
				Assert.Equal(new[] { "Até 1.412,00", "De 1.412,01 a 2.666,68", "De 2.666,69 a 4.000,03", "De 4.000,04 em diante" },
					Tela.Coluna(inss, "salariosBaseINSSGrid", 0));

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Tela.Digita(inss, "competenciaTextBox", "01/2026");
				// Typing a competência fills vigência with the first day of that month.
				Assert.Equal(new DateTime(2026, 1, 1), Apoio.Campo<WK.Windows.Forms.DataTextBox>(inss, "vigenciaTextBox").Data);
				Tela.Digita(inss, "salarioMinimoINSSTextBox", "1.630,00", "salarioBaseINSSTextBox", "1.630,00", "recolhimentoMinimoINSSTextBox", "10,00",
					"gpsINSSTextBox", "20", "salario13INSSTextBox", "20", "carneINSSTextBox", "15");
				// "Postergar" is saved as AnteciparVencimentoCarne false, as checked after
				// restarting.
				Apoio.Campo<RadioButton>(inss, "postergarCarneRadioButton").Checked = true;
				// The brackets are added highest first. The grid and the saved aliquotas still
				// come out in ascending order: 1630, then 8500.
				foreach (var faixa in new[] { new[] { "8.500,00", "14,00" }, new[] { "1.630,00", "7,50" } })
				{
					Tela.Digita(inss, "valorLimiteINSSTextBox", faixa[0], "aliquotaINSSTextBox", faixa[1]);
					Assert.Empty(Tela.Clica(inss, "adicionarSalarioBaseINSSButton"));
				}
				Assert.Equal(new[] { "Até 1.630,00", "De 1.630,01 em diante" }, Tela.Coluna(inss, "salariosBaseINSSGrid", 0));
				Tela.Aba(inss, "previdenciaSocialTabControl", "salarioFamiliaTabPage");
				Tela.Digita(inss, "tetoSalarialINSSTextBox", "1.980,00", "valorCotaFilhoINSSTextBox", "67,50");
				Assert.Empty(Tela.Clica(inss, "adicionarSalarioFamiliaINSSButton"));
				Assert.Equal(new[] { "Até 1.980,00" }, Tela.Coluna(inss, "salarioFamiliaINSSGrid", 0));
				Tela.Aba(inss, "previdenciaSocialTabControl", "escalaSalariosBaseTabPage");
				Tela.Digita(inss, "classeContribIndTextBox", "1", "intersticiosContribIndTextBox", "12", "aliquotaContribIndTextBox", "20,00",
					"salarioBaseInicialContribIndTextBox", "1.630,00", "salarioBaseFinalContribIndTextBox", "2.000,00");
				Assert.Empty(Tela.Clica(inss, "adicionarContribIndButton"));
				Assert.Equal(new[] { "De 1.630,00 a 2.000,00" }, Tela.Coluna(inss, "contribIndGrid", 2));
				// Class 3 is typed but never added. Typing it proposes the next start, 2.000,01,
				// one cent above class 1's end.
				Tela.Digita(inss, "classeContribIndTextBox", "3", "intersticiosContribIndTextBox", "12");
				Assert.Equal("2.000,01", Apoio.Campo<TextBox>(inss, "salarioBaseInicialContribIndTextBox").Text);
				Assert.Empty(Tela.Clica(inss, "okINSSButton"));
				// The last entry of the log records the inclusion of the INSS table.
				XElement log = XDocument.Load(Path.Combine(dados, "0001", "log.xml")).Root.Elements().Last();
				Assert.Equal(new[] { "FolhaPagamento_INSS", "Inclusao" }, new[] { (string)log.Attribute("processo"), (string)log.Attribute("operacao") });
			});
			Apoio.EsqueceJanelas();
			// A second run of the program, on the files the first run saved.
			Apoio.Programa(global::FPTabGov.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				var inss = Tela.Exibe(janela, "cadastroINSSMenuItem");
				Tela.Escolhe(inss, "competenciasINSSTreeView", "01/2026");
				INSS tabela = Tela.Editado<INSS>(janela);
				Assert.Equal(new DateTime(2026, 1, 1), tabela.Vigencia);
				Assert.Equal(new[] { 1630m, 1630m, 10m }, new[] { tabela.SalarioMinimo, tabela.SalarioBase, tabela.RecolhimentoMinimo });
				Assert.Equal(new[] { 20, 20, 15 }, new int[] { tabela.DiaVencimentoGPS, tabela.DiaVencimento13, tabela.DiaVencimentoCarne });
				Assert.False(tabela.AnteciparVencimentoCarne);
				Assert.Equal(new[] { 1630m, 8500m }, tabela.GetAliquotas().Select(a => a.ValorLimite));
				Assert.Equal(67.5m, tabela.GetSalariosFamilia().Single().ValorPagamento);
				// The contribution range is 20% of the salary range: 20% of 2.000,00 is 400,00,
				// and 20% of 1.630,00 is 326,00, as shown in grid column 4.
				Assert.Equal(400m, tabela.GetIntersticios().Single().ContribuicaoFinal);
				Assert.Equal(new[] { "De 1.630,00 a 2.000,00" }, Tela.Coluna(inss, "contribIndGrid", 2));
				Assert.Equal(new[] { "326,00 a 400,00" }, Tela.Coluna(inss, "contribIndGrid", 4));
			});
		}

		/// <summary>
		/// OK's validators refuse a table without competência, with a zero due day or value, and with a start
		/// date that another table has already; nothing is saved.
		/// </summary>
		[Fact]
		public void ValidadoresRecusamTabela()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTabGov.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				var inss = Tela.Exibe(janela, "cadastroINSSMenuItem");
				// With nothing typed, the competência check comes first.
				Assert.Equal(new[] { "A competência deve ser informada." }, Tela.Clica(inss, "okINSSButton"));
				// A vigência of 01/01/2025 is typed explicitly, as another table already starts on
				// that day.
				Tela.Digita(inss, "competenciaTextBox", "02/2025", "vigenciaTextBox", new DateTime(2025, 1, 1).ToShortDateString(),
					"salarioBaseINSSTextBox", "1.518,00", "recolhimentoMinimoINSSTextBox", "10,00");
				Assert.Equal(new[] { "O dia do campo gps não pode ser zero" }, Tela.Clica(inss, "okINSSButton"));
				Tela.Digita(inss, "gpsINSSTextBox", "20", "salario13INSSTextBox", "20", "carneINSSTextBox", "15");
				Assert.Equal(new[] { "O valor do campo salário mínimo não pode ser zero" }, Tela.Clica(inss, "okINSSButton"));
				Tela.Digita(inss, "salarioMinimoINSSTextBox", "1.518,00");
				Assert.Equal(new[] { "Já existe uma tabela do INSS com início de vigência em " + new DateTime(2025, 1, 1).ToShortDateString() + "." },
					Tela.Clica(inss, "okINSSButton"));
				// The sample's three INSS tables are still all there is.
				Assert.Equal(3, ELDETEC.Radar.Data.INSSDataService.Instance.Busca().Length);
			});
		}
	}
}
