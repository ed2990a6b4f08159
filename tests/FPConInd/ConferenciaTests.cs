/*
 * xUnit tests that start FPConInd through Tela.Programa on data written by Tela.Dados, or on the
 * sample data in one case, and drive its main window. Each one checks the trees, grids, menu
 * commands, saved XML, export files and launched programs. A scenario runs inside the open window,
 * and the files it saves are read only after Tela.Programa returns. Exporta opens a fresh window
 * for each export. Inicia finds the program a menu starts by comparing process ids taken before
 * and after the click, then reading each new process's command line.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPConInd
{
	/// <summary>
	/// The tests share no fields, so each one builds its own data folder and window.
	/// </summary>
	public class ConferenciaTests
	{
		/// <summary>
		/// Job: the standard commands: Configurar Lista of the list shown, Imprimir, Sobre, Incluir
		/// and Limpar (an empty sheet), Recortar/Colar/Copiar in the employee's box, Atualizar, Fechar Empresa.
		/// </summary>
		[Fact]
		public void ComandosPadrao()
		{
			// The returned folder is not needed here, since this test reads nothing from disk.
			Tela.Dados();
			Tela.Programa(janela =>
			{
				// Tela.Programa runs the scenario only after Apoio.AbreEmpresa, so the company is
				// already open at this point.
				Assert.True(RadarInstance.TemEmpresaAberta);
				// Calculations 2 and 3 are both Mensal of 10/2026, but the tree shows a single
				// Mensal node, whose tag is calculation 2 (see DataMostraFolhasDoCalculo).
				Tela.No(janela, "dataCalculoTreeView", "Cálculos", "2026", "10/2026", "Mensal");
				DataGridView grade = Apoio.Grade(Tela.Controle(janela), "grid");
				// Tela.Dados gives calculation 2 sheets for two employees, Ana (1) and Bruno (2),
				// so there is one row for each.
				Assert.Equal(2, grade.Rows.Count);
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				Assert.Equal(new[] { "Código", "Nome", "Proventos", "Descontos", "Líquido" }, configurar.MenuItems.Cast<MenuItem>().Select(m => m.Text));
				// Item 1 is "Nome", the grid's column 1, so clicking it hides that column.
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);
				Form impressao = Apoio.Dialogo(() => Apoio.Comandos(janela).ImprimirCommand.Execute());
				// The preview document prints one line per grid row, which gives two.
				Assert.Equal(2, Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document).Count);
				Assert.Equal("Sobre Conferências Individuais", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				Apoio.Seleciona(Tela.Controle(janela), "grid", r => ((FuncionarioSimplificado)r).Id == 1);
				// Ana's main sheet (centre 0) in calculation 2 holds items 1, 2 and 3.
				Assert.Equal(3, Tela.Eventos(janela).Length);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Empty(Tela.Eventos(janela));
				Apoio.Seleciona(Tela.Controle(janela), "grid", r => ((FuncionarioSimplificado)r).Id == 2);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Empty(Tela.Eventos(janela));

				TextBox funcionario = Tela.Controle(janela).EdicaoFolhaControl.FuncionarioTextBox;
				// Typing Bruno's code loads his sheet. Its first item, 2.800,00, loses the
				// thousands dot in the Replace so it compares as "2800,00".
				Apoio.Digita(funcionario, "2");
				Assert.Equal("2800,00", Tela.Eventos(janela)[0][2].Replace(".", ""));
				// Recortar works on the focused box's selection, so the box is focused and its
				// text selected first.
				funcionario.Focus();
				funcionario.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				Assert.Equal("", funcionario.Text);
				// Colar puts back the "2" that Recortar placed on the clipboard.
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("2", funcionario.Text);
				funcionario.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				Assert.Equal("2", Clipboard.GetText());

				// The refresh must leave the company open; only Fechar Empresa closes it.
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.True(RadarInstance.TemEmpresaAberta);
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
			});
		}

		/// <summary>
		/// Job: the Data tab lists the calculations by year, competência and kind (the simulated
		/// one left out); a calculation lists its employees with their totals, and choosing one shows
		/// his pay items, his split by cost centre and the calculation's details.
		/// </summary>
		[Fact]
		public void DataMostraFolhasDoCalculo()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				TreeView arvore = Apoio.Campo<TreeView>(janela, "dataCalculoTreeView");
				// Single fails unless exactly one year node sits under the root.
				TreeNode ano = arvore.Nodes[0].Nodes.Cast<TreeNode>().Single();
				// The newest competência is listed first.
				Assert.Equal(new[] { "11/2026", "10/2026" }, ano.Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal(new[] { "Mensal" }, ano.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
				// The Mensal node carries calculation 2, not the simulated calculation 3.
				Assert.Equal(2u, ((Calculo)ano.Nodes[1].Nodes[0].Tag).Id);

				Tela.No(janela, "dataCalculoTreeView", "Cálculos", "2026", "10/2026", "Mensal");
				DataGridView grade = Apoio.Grade(Tela.Controle(janela), "grid");
				// These are Ana's sheet 1 totals from Tela.Dados; the líquido is 3738,64 − 336,45
				// = 3402,19.
				Assert.Equal(new[] { "1", "Ana Souza", "3.738,64", "336,45", "3.402,19" }, grade.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)));
				Apoio.Seleciona(Tela.Controle(janela), "grid", r => ((FuncionarioSimplificado)r).Id == 1);
				Assert.Equal(new[] { new[] { "1", "30,00", "3.500,00" }, new[] { "2", "10,00", "238,64" }, new[] { "3", "9,00", "336,45" } }, Tela.Eventos(janela));
				DataGridView rateio = Apoio.Campo<DataGridView>(Tela.Controle(janela).EdicaoFolhaControl, "centrosCustoGrid");
				// These are sheets 2 and 3, centres 2 and 3. Their salary lines, 1400 + 2100, add
				// up to the 3500 on the main sheet.
				Assert.Equal(new[] { "2 - Diretoria|1 - Salário|1.400,00", "3 - Financeiro|1 - Salário|2.100,00", "3 - Financeiro|2 - Horas extras|238,64" },
					rateio.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
				Assert.Contains("Proventos: 3.738,64", Apoio.Campo<Label>(Tela.Controle(janela).EdicaoFolhaControl, "totaisLabel").Text);
				Assert.Equal("Cálculo Mensal de 10/2026", Apoio.Campo<Label>(Apoio.Campo<Panel>(Tela.Controle(janela), "detalhesPanel"), "detalheCalculoLabel").Text);
			});
		}

		/// <summary>Job: the employee tab lists all his calculations, the simulated one too, by payment date; one chosen shows his sheet.</summary>
		[Fact]
		public void EmpregadoListaSeusCalculos()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				TabControl abas = Apoio.Campo<TabControl>(janela, "treesTabControl");
				// Tab 1 is the employee tab. Processa lets the window swap in the employee control
				// before the type check.
				abas.SelectedIndex = 1;
				Apoio.Processa();
				Assert.IsType<global::FPConInd.VisualizaFolhaFuncionarioControl>(Tela.Controle(janela));
				TreeView arvore = Apoio.Campo<TreeView>(janela, "funcionarioTreeView");
				arvore.SelectedNode = arvore.Nodes[0].Nodes.Cast<TreeNode>().Single(n => ((Funcionario)n.Tag).Id == 1);
				Apoio.Processa();
				// Calculation 3, paid 04/11, comes before calculation 2, paid 05/11.
				Assert.Equal(new uint[] { 3, 2 }, Apoio.Campo<WKGrid>(Tela.Controle(janela), "grid").GetDataSource<Calculo>().Select(c => c.Id));
				Apoio.Seleciona(Tela.Controle(janela), "grid", r => ((Calculo)r).Id == 3);
				// These are Ana's sheet 5 in simulated calculation 3: salary and discount only,
				// with a 315,00 discount.
				Assert.Equal(new[] { new[] { "1", "30,00", "3.500,00" }, new[] { "3", "9,00", "315,00" } }, Tela.Eventos(janela));
				Apoio.Seleciona(Tela.Controle(janela), "grid", r => ((Calculo)r).Id == 2);
				Assert.Equal(3, Tela.Eventos(janela).Length);
			});
		}

		/// <summary>
		/// Job: a pay item and a cost-centre line changed and OK saves the sheets (the totals
		/// follow, the items marked as changed, the calculation too), read back; without the right
		/// to change them the sheet is read-only.
		/// </summary>
		[Fact]
		public void AlteracaoGravaAFolha()
		{
			// The folder is kept so the saved XML can be read after the window closes.
			string dados = Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.No(janela, "dataCalculoTreeView", "Cálculos", "2026", "10/2026", "Mensal");
				Apoio.Seleciona(Tela.Controle(janela), "grid", r => ((FuncionarioSimplificado)r).Id == 1);
				EdicaoFolhaControl edicao = Tela.Controle(janela).EdicaoFolhaControl;
				// Row 1 is item 2, overtime, and column 4 is its value: 238,64 becomes 300,00.
				Apoio.Campo<DataGridView>(edicao, "eventosGrid").Rows[1].Cells[4].Value = "300,00";
				// Row 2 of the split is centre 3's overtime line, so the split follows the new
				// value.
				Apoio.Campo<DataGridView>(edicao, "centrosCustoGrid").Rows[2].Cells[2].Value = "300,00";
				// No messages from OK means the save went through.
				Assert.Empty(Apoio.Clica(edicao.OKButton));
				// Ana's proventos become 3500 + 300 = 3800, up from 3500 + 238,64.
				Assert.Equal("3.800,00", Apoio.Grade(Tela.Controle(janela), "grid").Rows[0].Cells[2].Value);
			});
			// These are Ana's sheets in calculation 2, across every cost centre.
			XElement[] folhas = XDocument.Load(Path.Combine(dados, "0001", "folhasFuncionario.xml")).Root.Elements("folha").Where(f => (string)f.Attribute("idFuncionario") == "1" && (string)f.Attribute("idCalculo") == "2").ToArray();
			XElement principal = folhas.Single(f => (string)f.Attribute("idCentroCusto") == "0");
			Assert.Equal(3800m, (decimal)principal.Attribute("totalProventos"));
			XElement horasExtras = principal.Elements("evento").Single(e => (string)e.Attribute("idEvento") == "2");
			Assert.Equal(300m, (decimal)horasExtras.Attribute("valor"));
			Assert.True((bool)horasExtras.Attribute("alterado"));
			Assert.Equal(300m, (decimal)folhas.Single(f => (string)f.Attribute("idCentroCusto") == "3").Elements("evento").Single(e => (string)e.Attribute("idEvento") == "2").Attribute("valor"));
			// The three sheets, for centres 0, 2 and 3, are still there after saving: none added,
			// none dropped.
			Assert.Equal(3, folhas.Length);
			Assert.True((bool)XDocument.Load(Path.Combine(dados, "0001", "calculos.xml")).Root.Elements("calculo").Single(c => (string)c.Attribute("id") == "2").Attribute("folhasAlteradas"));

			// Read back, and read-only for a user without ConferenciaIndividualPodeAtualizarEstado.
			string usuarios = Path.Combine(dados, "0001", "usuarios.xml");
			XDocument documento = XDocument.Load(usuarios);
			// This removes the permission from every user in the file, whatever the nesting.
			documento.Descendants("permissao").Where(p => (string)p.Attribute("tipo") == "ConferenciaIndividualPodeAtualizarEstado").Remove();
			documento.Save(usuarios);
			Tela.Programa(janela =>
			{
				Tela.No(janela, "dataCalculoTreeView", "Cálculos", "2026", "10/2026", "Mensal");
				Apoio.Seleciona(Tela.Controle(janela), "grid", r => ((FuncionarioSimplificado)r).Id == 1);
				// A second run of the program reads the saved 300,00 back.
				Assert.Equal(new[] { "2", "10,00", "300,00" }, Tela.Eventos(janela)[1]);
				EdicaoFolhaControl edicao = Tela.Controle(janela).EdicaoFolhaControl;
				Assert.True(Apoio.Campo<DataGridView>(edicao, "eventosGrid").ReadOnly);
				Assert.False(edicao.OKButton.Enabled);
			});
		}

		/// <summary>
		/// On the sample's November: Ana's Anuênio 210,00 changed to 250,00 and OK: her sheet's proventos (and its
		/// totalizer) are 4.250,00, and her cost centre's sheet takes the 250,00 with its totals.
		/// </summary>
		[Fact]
		public void AlteracaoSegueNosTotaisENoCentroDeCusto()
		{
			// This uses the sample's own data, whose November calculation has id 1, instead of
			// Tela.Dados.
			string dados = Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.No(janela, "dataCalculoTreeView", "Cálculos", "2026", "11/2026", "Mensal");
				Apoio.Seleciona(Tela.Controle(janela), "grid", r => ((FuncionarioSimplificado)r).Id == 1);
				EdicaoFolhaControl edicao = Tela.Controle(janela).EdicaoFolhaControl;
				// The row is found by item code "6" rather than by position. Per the summary, 210
				// becomes 250, so the proventos rise by 40 to 4.250,00.
				Apoio.Campo<DataGridView>(edicao, "eventosGrid").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "6").Cells[4].Value = "250,00";
				Assert.Empty(Apoio.Clica(edicao.OKButton));
			});
			XElement[] folhas = XDocument.Load(Path.Combine(dados, "0001", "folhasFuncionario.xml")).Root.Elements("folha").Where(f => (string)f.Attribute("idFuncionario") == "1" && (string)f.Attribute("idCalculo") == "1").ToArray();
			XElement principal = folhas.Single(f => (string)f.Attribute("idCentroCusto") == "0"), centro = folhas.Single(f => (string)f.Attribute("idCentroCusto") == "3");
			// The totalProventos attribute and the Provento totalizer must agree.
			Assert.Equal(new[] { 4250m, 4250m }, new[] { (decimal)principal.Attribute("totalProventos"), (decimal)principal.Elements("totalizador").Single(t => (string)t.Attribute("tipo") == "Provento").Attribute("valor") });
			// Centre 3's sheet takes the new 250 and its total matches the main sheet's 4250.
			Assert.Equal(new[] { 250m, 4250m }, new[] { (decimal)centro.Elements("evento").Single(e => (string)e.Attribute("idEvento") == "6").Attribute("valor"), (decimal)centro.Attribute("totalProventos") });
		}

		/// <summary>Job: Afastamentos and Rubricas Programadas start DFAfast and DFEvProg on the employee, kind and competência shown.</summary>
		[Fact]
		public void AfastamentosERubricasProgramadas()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.No(janela, "dataCalculoTreeView", "Cálculos", "2026", "10/2026", "Mensal");
				Apoio.Seleciona(Tela.Controle(janela), "grid", r => ((FuncionarioSimplificado)r).Id == 1);
				// Func1 is employee 1, Ana.
				Assert.Equal("DFAfast.exe -Func1", Inicia(() => Apoio.Campo<MenuItem>(janela, "afastamentoMenuItem").PerformClick(), "DFAfast.exe"));
				// DFEvProg also gets the calculation's kind and competência.
				Assert.Equal("DFEvProg.exe -Func1 -TipoMensal -Comp10/2026", Inicia(() => Apoio.Campo<MenuItem>(janela, "rubricasMenuItem").PerformClick(), "DFEvProg.exe"));
			});
		}

		/// <summary>
		/// Job: Arquivo > Exportação writes the pay items of the calculations of the period, kind
		/// and employees chosen into the folder given, in the company's layout: the semicolon one
		/// (a line per calculation, employee and item), for customer 899 records 00 to 05 and 99 per
		/// competência; without calculations it says so.
		/// </summary>
		[Fact]
		public void ExportacaoGravaComposicao()
		{
			string dados = Tela.Dados();
			string pasta = Path.Combine(dados, "exportacao");
			Assert.Equal(new[] { "Exportação dos dados efetuada com sucesso." }, Exporta(pasta, "10/2026"));
			// The header line holds competência, kind, start, end and payment date. Then come one
			// Folha line per employee and their items from the centre 0 sheets only. Simulated
			// calculation 3 adds no second block.
			Assert.Equal(new[]
			{
				"\"10/2026\";\"Mensal\";\"01/10/2026\";\"31/10/2026\";\"05/11/2026\"",
				"\"Folha\";\"1\"", "\"Rubrica\";\"1\";\"30,00\";\"3.500,00\"", "\"Rubrica\";\"2\";\"10,00\";\"238,64\"", "\"Rubrica\";\"3\";\"9,00\";\"336,45\"",
				"\"Folha\";\"2\"", "\"Rubrica\";\"1\";\"30,00\";\"2.800,00\"", "\"Rubrica\";\"3\";\"9,00\";\"252,00\""
			}, File.ReadAllLines(Path.Combine(pasta, "0001", "Folhas.txt"), System.Text.Encoding.Default));
			// No calculation exists in 09/2026, so only the message comes back.
			Assert.Equal(new[] { "Não foram encontrados valores para exportação." }, Exporta(pasta, "09/2026"));

			XDocument empresa = XDocument.Load(Path.Combine(dados, "0001", "empresa.xml"));
			// Client code 899 switches to the record layout and a file named by kind and
			// competência.
			empresa.Root.Element("personalizacao").SetAttributeValue("codigoCliente", 899);
			empresa.Save(Path.Combine(dados, "0001", "empresa.xml"));
			Exporta(pasta, "10/2026");
			string[] linhas = File.ReadAllLines(Path.Combine(pasta, "0001", "Folhas_Mensal_102026.txt"), System.Text.Encoding.Default);
			// Record 00 comes once. Each employee then gives 01, one 02 per item (three for Ana,
			// two for Bruno), 03, 04 and 05. Record 99 closes the file.
			Assert.Equal(new[] { "00", "01", "02", "02", "02", "03", "04", "05", "01", "02", "02", "03", "04", "05", "99" }, linhas.Select(l => l.Substring(0, 2)));
		}

		/// <summary>
		/// Job: a sheet whose employee the employees' file no longer holds is left out of the
		/// semicolon layout, and the next sheet starts its own line.
		/// </summary>
		[Fact]
		public void ExportacaoSemOEmpregadoDaFolha()
		{
			string dados = Tela.Dados();
			string arquivo = Path.Combine(dados, "0001", "funcionarios.xml");
			XDocument funcionarios = XDocument.Load(arquivo);
			// Ana is removed while her sheets stay in folhasFuncionario.xml.
			funcionarios.Root.Elements("funcionario").Single(f => (string)f.Attribute("id") == "1").Remove();
			funcionarios.Save(arquivo);
			string pasta = Path.Combine(dados, "exportacao");
			Exporta(pasta, "10/2026");
			// Skip(1) drops the calculation header, so Bruno's Folha line comes right after it.
			Assert.Equal(new[] { "\"Folha\";\"2\"", "\"Rubrica\";\"1\";\"30,00\";\"2.800,00\"", "\"Rubrica\";\"3\";\"9,00\";\"252,00\"" },
				File.ReadAllLines(Path.Combine(pasta, "0001", "Folhas.txt"), System.Text.Encoding.Default).Skip(1));
		}

		/// <summary>
		/// Each call starts its own window, fills the export dialog with one competência as both
		/// start and end, and returns the messages shown.
		/// </summary>
		private static string[] Exporta(string pasta, string competencia)
		{
			// The lambda fills this, and it is read once Tela.Programa returns.
			string[] mensagens = null;
			Tela.Programa(janela =>
			{
				// ToArray reads the messages while the window is still open.
				mensagens = Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoExportacaoMenuItem").PerformClick(), dialogo =>
				{
					Apoio.Campo<TextBox>(dialogo, "competenciaInicialTextBox").Text = competencia;
					Apoio.Campo<TextBox>(dialogo, "competenciaFinalTextBox").Text = competencia;
					Apoio.Campo<TipoFolhaComboBox>(dialogo, "tipoFolhaComboBox").TipoFolhaSelecionado = TipoFolha.Mensal;
					Apoio.Campo<TextBox>(dialogo, "caminhoTextBox").Text = pasta;
					Apoio.Campo<Button>(dialogo, "OKButton").PerformClick();
					dialogo.Close();
				}).ToArray();
			});
			return mensagens;
		}

		/// <summary>Starts a program and returns its command line from its name on (the process is ended).</summary>
		private static string Inicia(Action acao, string programa)
		{
			// Processes already running are snapshotted so only ones started by the action are
			// checked.
			int[] antes = Process.GetProcesses().Select(p => p.Id).ToArray();
			acao();
			Process processo = null;
			string linha = null;
			// This makes up to 50 rounds, sleeping 100 ms after each one that finds nothing, about
			// 5 s in all.
			for (int i = 0; i < 50 && processo == null; i++, System.Threading.Thread.Sleep(100))
			{
				foreach (Process p in Process.GetProcesses().Where(p => !antes.Contains(p.Id)))
				{
					// /proc/<id>/cmdline separates arguments with NUL characters. Replacing them
					// with spaces and trimming turns it into one line.
					string comando = Le("/proc/" + p.Id + "/cmdline").Replace('\0', ' ').Trim();
					if (comando.Contains(programa))
					{
						processo = p;
						// Cutting at the program name drops any path before it:
						// "/pasta/DFAfast.exe -Func1" gives "DFAfast.exe -Func1".
						linha = comando.Substring(comando.IndexOf(programa));
						break;
					}
				}
			}
			// The assertion fails if no matching process showed up within the rounds.
			Assert.NotNull(processo);
			// The launched program is ended so it does not outlive the test.
			processo.Kill();
			return linha;
		}

		/// <summary>
		/// An IOException becomes an empty string, for example when a process has exited before its
		/// cmdline is read; an empty line matches no program.
		/// </summary>
		private static string Le(string arquivo)
		{
			try
			{
				return File.ReadAllText(arquivo);
			}
			catch (IOException)
			{
				return string.Empty;
			}
		}
	}
}
