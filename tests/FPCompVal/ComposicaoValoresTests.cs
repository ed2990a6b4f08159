/*
 * Drives the payroll-by-value program inside the test process through its own window. Programa
 * gives each test new data from NovosDados, runs FPCompVal's Main, opens the company and then runs
 * the script. The usual script defines a calculation through Definir Período, picks it in the Data
 * tree, types an employee and rubricas into the embedded user control, then clicks OK once to
 * process the sheet and a second time to save it. Results are read back from the value boxes and
 * grids and from FolhaFuncionarioBiz. Two tests start real processes instead and check their
 * command lines or their window.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPCompVal
{
	public class ComposicaoValoresTests
	{
		private static void Programa(Action<Form> roteiro)
		{
			// New data comes first, so helpers that expect a single calculation node
			// (EscolheCalculo) find only the one the test defines.
			Apoio.NovosDados();
			Apoio.Programa(global::FPCompVal.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		private static Control Tela(Form janela)
		{
			// Nearly every field lives inside this user control rather than on the form, so
			// lookups go through it.
			return Apoio.Campo<Control>(janela, "composicaoValoresUserControl");
		}

		/// <summary>Cadastros > Definir Período, filled as the user does and confirmed; returns the messages shown.</summary>
		private static List<string> DefinePeriodo(Form janela, string competencia, TipoFolha tipo, string inicio, string pagamento)
		{
			return Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "definirPeriodoMenuItem").PerformClick(), dialogo =>
			{
				Apoio.Campo<TipoFolhaComboBox>(dialogo, "tipoFolhaComboBox").TipoFolhaSelecionado = tipo;
				Apoio.Digita(dialogo, "competenciaTextBox", competencia);
				Apoio.Digita(dialogo, "inicioFolhaTextBox", inicio);
				Apoio.Digita(dialogo, "pagamentoTextBox", pagamento);
				Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				// When OK refuses the input and shows a message, the dialog stays open; closing it
				// lets the menu click return, so a refused period leaves the calculation list
				// unchanged instead of blocking the test.
				if (dialogo.Visible)
					dialogo.Close();
			});
		}

		private static TreeNode[] NosCalculo(TreeNodeCollection nos)
		{
			// Walks the tree depth first and keeps, at any depth, every node whose Tag is a
			// Calculo; grouping nodes with other tags are passed through to their children.
			return nos.Cast<TreeNode>().SelectMany(n => (n.Tag is Calculo ? new[] { n } : new TreeNode[0]).Concat(NosCalculo(n.Nodes))).ToArray();
		}

		/// <summary>Defines the calculation of 10/2025 (a month without payroll) and chooses it in the Data tree.</summary>
		private static Calculo EscolheCalculo(Form janela)
		{
			DefinePeriodo(janela, "10/2025", TipoFolha.Mensal, "01/10/2025", "05/11/2025");
			CalculoTreeView arvore = Apoio.Campo<CalculoTreeView>(Tela(janela), "calculoTreeView");
			// Single fails unless exactly one calculation node exists, so this helper only works
			// on data that held no calculation before this call.
			arvore.SelectedNode = NosCalculo(arvore.Nodes).Single();
			Apoio.Processa();
			// The Tag of the chosen node is returned so callers can look up saved sheets with the
			// same Calculo.
			return (Calculo)arvore.SelectedNode.Tag;
		}

		private static List<string> Rubrica(Form janela, string codigo, string referencia, string valor, string botao = "adicionarButton")
		{
			Control tela = Tela(janela);
			// The rubrica code goes into eventoTextBox; the value typed here is a code, while the
			// grids later report the event's own IdEvento.
			Apoio.Digita(Apoio.Campo<TextBox>(tela, "eventoTextBox"), codigo);
			Apoio.Digita(Apoio.Campo<TextBox>(tela, "referenciaTextBox"), referencia);
			Apoio.Digita(Apoio.Campo<TextBox>(tela, "valorTextBox"), valor);
			// The messages shown by the click are returned, so an accepted line gives an empty
			// list.
			return Apoio.Clica(Apoio.Campo<Button>(tela, botao));
		}

		/// <summary>Ana's sheet: salary, overtime and transport voucher typed in the calculation chosen.</summary>
		private static void FolhaDaAna(Form janela)
		{
			// Employee 1 is typed before the rubricas because the lines are added to the sheet of
			// the employee shown.
			Apoio.Digita(Apoio.Campo<TextBox>(Tela(janela), "funcionarioTextBox"), "1");
			Rubrica(janela, "1", "30", "3500");
			Rubrica(janela, "2", "10", "238,64");
			Rubrica(janela, "50", "0", "210");
		}

		private static decimal Total(Form janela, string caixa)
		{
			// Reads the decimal Valor of the box rather than its text, so asserts compare amounts
			// and not formatting.
			return Apoio.Campo<WKValorTextBox>(Tela(janela), caixa).Valor;
		}

		private static FolhaFuncionarioCollection Gravadas(Calculo calculo)
		{
			// Reads straight from storage, which shows whether OK saved a sheet or only processed
			// it.
			return new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual).Busca(calculo);
		}

		/// <summary>
		/// Job: the standard commands the window binds (Abrir/Fechar Empresa, Atualizar, Configurar
		/// Lista, Incluir, Excluir, Limpar, Sobre), Filtro and Imprimir hidden.
		/// </summary>
		[Fact]
		public void ComandosPadrao()
		{
			Programa(janela =>
			{
				RadarCommandList comandos = Apoio.Comandos(janela);
				// The private field "vinculos" of the command list maps each menu item to its
				// bound Command; the assert reads it by name and compares the commands in the same
				// order as the menu names.
				Dictionary<object, Command> vinculos = Apoio.Campo<Dictionary<object, Command>>(comandos, "vinculos");
				Assert.Equal(new[] { comandos.AbreEmpresaCommand, comandos.FechaEmpresaCommand, comandos.AtualizarCommand, comandos.IncluirCommand, comandos.ExcluirCommand, comandos.LimparCommand, comandos.SobreCommand },
					new[] { "arquivoAbrirEmpresaMenuItem", "arquivoFecharEmpresaMenuItem", "exibirAtualizarMenuItem", "editarIncluirMenuItem", "editarExcluirMenuItem", "editarLimparMenuItem", "ajudaSobreMenuItem" }.Select(m => vinculos[Apoio.Campo<MenuItem>(janela, m)]));
				Assert.False(Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").Visible || Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").Visible);
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				// The first subitem of Configurar Lista is clicked after PerformSelect, and the
				// effect checked is that the grid's second column is hidden.
				Assert.False(Apoio.Grade(Tela(janela), "funcGrid").Columns[1].Visible);

				EscolheCalculo(janela);
				TextBox empregado = Apoio.Campo<TextBox>(Tela(janela), "funcionarioTextBox");
				Apoio.Digita(empregado, "1");
				Assert.Equal("Ana Souza", Apoio.Campo<Label>(Tela(janela), "descFuncLabel").Text);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				// Processa is called after Incluir so the cleared employee field is read only once
				// the command has finished.
				Apoio.Processa();
				Assert.Equal("", empregado.Text);
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.Processa();
				Assert.False(RadarInstance.TemEmpresaAberta);
				// Once the company is closed the employee field is disabled, not just emptied.
				Assert.False(empregado.Enabled);
			});
		}

		/// <summary>Job: started with -E"&lt;empresa&gt;" -U&lt;usuário&gt; -L&lt;sessão&gt;, the program shows its window in that company's session.</summary>
		[Fact]
		public void AbreNaSessaoDosArgumentos()
		{
			Apoio.NovosDados();
			// CodeBase is a URI; LocalPath turns it into a file path that mono can take as its
			// first argument.
			string programa = new Uri(typeof(global::FPCompVal.EntryPoint).Assembly.CodeBase).LocalPath;
			// The path is quoted so a folder name with spaces stays one argument; -E, -U and -L
			// carry company, user and session to the child.
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + programa + "\" -E\"0001\" -U1 -L7") { UseShellExecute = false };
			using (Process composicao = Process.Start(info))
			{
				try
				{
					// AguardaJanela reports whether the child showed its window; the finally block
					// kills the child whether the assert passes or throws, so no process is left
					// running.
					Assert.True(RadarWinApp.AguardaJanela(composicao));
				}
				finally
				{
					composicao.Kill();
				}
			}
		}

		/// <summary>
		/// Job: Definir Período: the calculation is defined (its kind made by composition) and shows in
		/// the Data tree; the same one again, or a payment before the period, is refused.
		/// </summary>
		[Fact]
		public void DefinirPeriodo()
		{
			Programa(janela =>
			{
				Assert.Empty(DefinePeriodo(janela, "10/2025", TipoFolha.Mensal, "01/10/2025", "05/11/2025"));
				// The calculation is read back from storage, not from the tree, so the assert
				// checks what Definir Período saved.
				Calculo calculo = new CalculoFolhaBiz(RadarInstance.EmpresaAtual).Existe(new WK.Competencia(10, 2025), TipoFolha.Mensal, true);
				// The final date is the last day of the competence month although only the start
				// date was typed, and the kind is set to composition by value without the user
				// choosing it.
				Assert.Equal(new object[] { new DateTime(2025, 10, 31), new DateTime(2025, 11, 5), TipoFolhaGerada.ComposicaoPorValor },
					new object[] { calculo.FinalFolha, calculo.Pagamento, calculo.TipoFolhaGerada });
				Assert.Equal(new[] { calculo.Id }, NosCalculo(Apoio.Campo<CalculoTreeView>(Tela(janela), "calculoTreeView").Nodes).Select(n => ((Calculo)n.Tag).Id));

				Assert.Equal(new[] { "Já existe um cálculo 'Mensal' definido para a competência 10/2025." }, DefinePeriodo(janela, "10/2025", TipoFolha.Mensal, "01/10/2025", "05/11/2025"));
				// A payment date earlier than the period's start is refused with its own message.
				Assert.Equal(new[] { "A data de pagamento deve ser posterior à data inicial do período da folha" }, DefinePeriodo(janela, "11/2026", TipoFolha.Mensal, "01/11/2026", "20/10/2026"));
				// Neither refused attempt added a node; the tree still holds the single
				// calculation defined first.
				Assert.Single(NosCalculo(Apoio.Campo<CalculoTreeView>(Tela(janela), "calculoTreeView").Nodes));
			});
		}

		/// <summary>The 13th salary's complement (13º Salário Complementar) takes a competência before December only.</summary>
		[Fact]
		public void DecimoTerceiroComplementarAntesDeDezembro()
		{
			Programa(janela =>
			{
				// Month 12 is refused for this kind, while the next line shows month 11 with the
				// same dates accepted.
				Assert.Equal(new[] { "O mês de competência do cálculo '13º Salário Complementar' deve ser inferior a '12'" },
					DefinePeriodo(janela, "12/2025", TipoFolha.DECIMO_TERCEIRO_COMPLEMENTAR, "01/11/2025", "28/11/2025"));
				Assert.Empty(DefinePeriodo(janela, "11/2025", TipoFolha.DECIMO_TERCEIRO_COMPLEMENTAR, "01/11/2025", "28/11/2025"));
			});
		}

		/// <summary>A sheet of the 13th salary's second instalment shows its INSS base as the 13th's, when it is opened again.</summary>
		[Fact]
		public void DecimoSegundaParcelaMostraABaseDoDecimo()
		{
			Programa(janela =>
			{
				DefinePeriodo(janela, "12/2025", TipoFolha.Decimo2aParcela, "01/12/2025", "18/12/2025");
				CalculoTreeView arvore = Apoio.Campo<CalculoTreeView>(Tela(janela), "calculoTreeView");
				arvore.SelectedNode = NosCalculo(arvore.Nodes).Single();
				Apoio.Processa();
				FolhaDaAna(janela);
				// The first OK processes the sheet and the second saves it, so both clicks are
				// needed before the data outlives the program.
				Apoio.Clica(Apoio.Campo<Button>(Tela(janela), "okButton"));
				Apoio.Clica(Apoio.Campo<Button>(Tela(janela), "okButton"));
			});
			// This second run has no NovosDados call, so it opens the data the first run saved and
			// shows the sheet as reopened.
			Apoio.Programa(global::FPCompVal.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				CalculoTreeView arvore = Apoio.Campo<CalculoTreeView>(Tela(janela), "calculoTreeView");
				// The 13th second instalment calculation is picked by kind, since the reopened
				// tree is searched by TipoFolha rather than assumed to hold one node.
				arvore.SelectedNode = NosCalculo(arvore.Nodes).Single(n => ((Calculo)n.Tag).TipoFolha == TipoFolha.Decimo2aParcela);
				Apoio.Processa();
				Apoio.Digita(Apoio.Campo<TextBox>(Tela(janela), "funcionarioTextBox"), "1");
				// 3738.64 is 3500 plus 238.64, the salary and overtime rubricas; the 210 of the
				// third rubrica does not enter the base.
				Assert.Equal(3738.64m, Total(janela, "salContINSSTextBox"));
			});
		}

		/// <summary>
		/// Job: the sheet's rubricas (Adicionar, Alterar, Remover); OK processes it (INSS, IRRF, FGTS,
		/// totals) with the bases open for change, OK again saves it with the base changed; read back.
		/// </summary>
		[Fact]
		public void ProcessaEGravaAFolha()
		{
			Programa(janela =>
			{
				Calculo calculo = EscolheCalculo(janela);
				FolhaDaAna(janela);
				Control tela = Tela(janela);
				// Employee 1's dependant count for the IR is filled in as soon as the employee is
				// typed.
				Assert.Equal("1", Apoio.Campo<TextBox>(tela, "depIRTextBox").Text);
				Assert.Equal(3500m, Total(janela, "salarioBaseTextBox"));
				Rubrica(janela, "3", "0", "99");
				Apoio.Seleciona(tela, "eventosCalculadosGrid", r => ((EventoCalculado)r).IdEvento == 3);
				// Rubrica 3 is added and then removed, so the sheet goes back to the three lines
				// of FolhaDaAna.
				Apoio.Clica(Apoio.Campo<Button>(tela, "removerButton"));
				Apoio.Seleciona(tela, "eventosCalculadosGrid", r => ((EventoCalculado)r).IdEvento == 4);
				// The selected row, IdEvento 4, changes from 210 to 200, as the next assert shows
				// in its third position.
				Rubrica(janela, "50", "0", "200", "alterarButton");
				Assert.Equal(new[] { 3500m, 238.64m, 200m }, Apoio.Grade(tela, "eventosCalculadosGrid").Rows.Cast<DataGridViewRow>().Select(r => ((EventoCalculado)r.Tag).ValorCalculado));

				List<string> mensagens = Apoio.Clica(Apoio.Campo<Button>(tela, "okButton"));
				Assert.Contains(mensagens, m => m.StartsWith("As rubricas calculadas foram processadas."));
				// INSS by the brackets of 2025 on 3738.64; IRRF on 3500 - 342.05 - one dependant; FGTS 8% of 3500.
				Assert.Equal(new[] { 3738.64m, 593.14m, 3145.50m, 3738.64m, 3500m, 280m, 2968.36m },
					new[] { "proventosTextBox", "descontosTextBox", "valorLiqTextBox", "salContINSSTextBox", "baseFGTSTextBox", "fgtsMesTextBox", "baseIRRFTextBox" }.Select(c => Total(janela, c)));
				Assert.True(Apoio.Campo<WKValorTextBox>(tela, "baseFGTSTextBox").Enabled);
				// After the first OK the totals are on screen but nothing is stored yet.
				Assert.Empty(Gravadas(calculo));

				// The FGTS base box stays enabled after processing, so it can be overwritten
				// before the saving OK.
				Apoio.Digita(Apoio.Campo<TextBox>(tela, "baseFGTSTextBox"), "3600");
				Apoio.Clica(Apoio.Campo<Button>(tela, "okButton"));
				FolhaFuncionario folha = Gravadas(calculo).Single();
				// The typed base is the one saved: 3600 instead of 3500, and the FGTS follows it
				// at 8%, 288 instead of 280, while the proventos and descontos keep their
				// processed values.
				Assert.Equal(new object[] { 1u, 3738.64m, 593.14m, 3600m, 288m },
					new object[] { folha.IdFuncionario, folha.TotalProventos, folha.TotalDescontos, folha.GetTotalizador(TipoAcumulador.FGTS1).ValorBase, folha.GetTotalizador(TipoAcumulador.FGTS1).ValorCalculado });
				// The saved sheet holds six events in this order, the same count the grids show
				// when the sheet is reopened in ArvoresMostramAFolha.
				Assert.Equal(new ushort[] { 1, 2, 4, 3, 8, 9 }, folha.GetEventosCalculados().Select(e => e.IdEvento));
				Assert.Equal(1, Apoio.Grade(tela, "funcGrid").Rows.Count);
			});
		}

		/// <summary>Bruno's dependant for the IR (Marta, ir="true") is deducted: his IRRF base in Férias 07/2026 is 2800 - 265.41 - 189.59.</summary>
		[Fact]
		public void DeduzODependenteMarcadoParaOIR()
		{
			Programa(janela =>
			{
				Assert.Empty(DefinePeriodo(janela, "07/2026", TipoFolha.Ferias, "01/07/2026", "05/08/2026"));
				CalculoTreeView arvore = Apoio.Campo<CalculoTreeView>(Tela(janela), "calculoTreeView");
				arvore.SelectedNode = NosCalculo(arvore.Nodes).Single(n => ((Calculo)n.Tag).TipoFolha == TipoFolha.Ferias);
				Apoio.Processa();
				Apoio.Digita(Apoio.Campo<TextBox>(Tela(janela), "funcionarioTextBox"), "2");
				Rubrica(janela, "1", "30", "2800");
				Rubrica(janela, "2", "10", "300");
				Apoio.Clica(Apoio.Campo<Button>(Tela(janela), "okButton"));
				Assert.Equal("1", Apoio.Campo<TextBox>(Tela(janela), "depIRTextBox").Text);
				// As with employee 1, rubrica 2 stays out of the IRRF base: only the 2800 is
				// reduced by the INSS and the one dependant.
				Assert.Equal(2345.00m, Total(janela, "baseIRRFTextBox"));
			});
		}

		/// <summary>
		/// Job: the trees: a calculation of the Data tree lists its sheets and the employee typed shows
		/// his; an employee of the employee tree lists his calculations, and the one chosen shows his sheet.
		/// </summary>
		[Fact]
		public void ArvoresMostramAFolha()
		{
			Programa(janela =>
			{
				Calculo calculo = EscolheCalculo(janela);
				FolhaDaAna(janela);
				Control tela = Tela(janela);
				Apoio.Clica(Apoio.Campo<Button>(tela, "okButton"));
				// Processed and then saved, so the calculation's list of sheets has a row for
				// employee 1 to check.
				Apoio.Clica(Apoio.Campo<Button>(tela, "okButton"));
				Assert.Equal("Ana Souza", Convert.ToString(Apoio.Grade(tela, "funcGrid").Rows[0].Cells[1].Value));
				Apoio.Digita(Apoio.Campo<TextBox>(tela, "funcionarioTextBox"), "1");
				Assert.Equal(6, Apoio.Grade(tela, "eventosCalculadosGrid").Rows.Count);

				// The second tab holds the employee tree; Processa lets the tab change finish
				// before the tree is used.
				Apoio.Campo<TabControl>(tela, "treesTabControl").SelectedIndex = 1;
				Apoio.Processa();
				FuncionarioTreeView funcionarios = Apoio.Campo<FuncionarioTreeView>(tela, "funcionarioTreeView");
				// Employee 1's node is found by text under the first root node, so the lookup
				// assumes employees sit one level down.
				funcionarios.SelectedNode = funcionarios.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text.Contains("Ana Souza"));
				Apoio.Processa();
				// The employee's calculation grid lists only the calculation this test defined,
				// compared by Id.
				Assert.Equal(new[] { calculo.Id }, Apoio.Grade(tela, "calculoGrid").Rows.Cast<DataGridViewRow>().Select(r => ((Calculo)r.Tag).Id));
				Apoio.Seleciona(tela, "calculoGrid", r => ((Calculo)r).Id == calculo.Id);
				Assert.Equal(6, Apoio.Grade(tela, "eventosCalculadosGrid").Rows.Count);
				// Choosing the calculation in this grid loads the same saved sheet that the Data
				// tree showed.
				Assert.Equal(3738.64m, Total(janela, "proventosTextBox"));
			});
		}

		/// <summary>Job: Excluir removes the employee's sheet from the calculation.</summary>
		[Fact]
		public void ExcluirRemoveAFolha()
		{
			Programa(janela =>
			{
				Calculo calculo = EscolheCalculo(janela);
				FolhaDaAna(janela);
				Control tela = Tela(janela);
				Apoio.Clica(Apoio.Campo<Button>(tela, "okButton"));
				Apoio.Clica(Apoio.Campo<Button>(tela, "okButton"));
				// The sheet to delete is chosen in the calculation's grid before Excluir runs,
				// because the command acts on the selected row.
				Apoio.Seleciona(tela, "funcGrid", r => ((FolhaFuncionario)r).IdFuncionario == 1);
				Apoio.Comandos(janela).ExcluirCommand.Execute();
				Apoio.Processa();
				Assert.Empty(Gravadas(calculo));
				Assert.Equal(0, Apoio.Grade(tela, "funcGrid").Rows.Count);
			});
		}

		/// <summary>Job: Arquivo > Importar reads the file of sheets (ComposicaoValoresImp) and stores them processed.</summary>
		[Fact]
		public void ImportaAsFolhas()
		{
			Programa(janela =>
			{
				Calculo calculo = EscolheCalculo(janela);
				// A Guid in "N" form makes the temporary file name unique, so concurrent or
				// repeated runs do not share a file.
				string arquivo = Path.Combine(Path.GetTempPath(), "fpcompval-" + Guid.NewGuid().ToString("N") + ".txt");
				// Two lines carry this calculation's Id, one for employee 1 and one for employee
				// 2, matching the 2 records the result reports.
				File.WriteAllText(arquivo, "1;2;3\n" + calculo.Id + ";1;1^30^3500|4^0^210\n" + calculo.Id + ";2;1^30^2800\n");
				string resultado = Apoio.ImportaExporta(janela, "arquivoImportarMenuItem", arquivo, "importarButton");
				Assert.Equal("2 registro(s) importado(s), 0 com erro.", resultado);
				FolhaFuncionarioCollection folhas = Gravadas(calculo);
				Assert.Equal(new[] { 3500m, 2800m }, folhas.OrderBy(f => f.IdFuncionario).Select(f => f.TotalProventos));
				// Five events are stored for employee 1 from two typed groups, so the import also
				// processes the sheet rather than copying it.
				Assert.Equal(5, folhas.GetFolhaFuncionario(1).QtdeEventosCalculados);
			});
		}

		/// <summary>Job: Cadastros > Médias starts FPComVal.exe in the same session (-E -U -L) and closes once its window is up.</summary>
		[Fact]
		public void MediasIniciaOFPComVal()
		{
			Programa(janela =>
			{
				// Process ids are taken before the click, so only processes started by it are
				// searched.
				int[] antes = Process.GetProcesses().Select(p => p.Id).ToArray();
				Apoio.Campo<MenuItem>(janela, "mediasMenuItem").PerformClick();
				// Each new process is matched on its Linux /proc command line; unreadable entries
				// read as empty and are skipped.
				Process programa = Process.GetProcesses().Where(p => !antes.Contains(p.Id)).FirstOrDefault(p => Le("/proc/" + p.Id + "/cmdline").Contains("FPComVal.exe"));
				Assert.NotNull(programa);
				string linha = Le("/proc/" + programa.Id + "/cmdline");
				programa.Kill();
				// In /proc the arguments are separated by NUL characters, hence the \0 between -E,
				// -U and -L in the expected text.
				Assert.Contains("-E0001\0-U1\0-L" + RadarInstance.EmpresaAtual.NumeroSessao, linha);
				// After launching the other program the window is either disposed or hidden.
				Assert.True(janela.IsDisposed || !janela.Visible);
			});
		}

		private static string Le(string arquivo)
		{
			try
			{
				return File.ReadAllText(arquivo);
			}
			catch (IOException)
			{
				// An IOException, as for a process that exits while being read, gives an empty
				// string so the search moves on.
				return string.Empty;
			}
		}
	}
}
