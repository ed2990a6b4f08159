/*
 * Tests of the calculation program, driven through its own window. Each test gets a fresh data
 * copy from Apoio.NovosDadosSemCalculos, which already holds one calculation, 11/2026 with id 1.
 * It starts the program with Apoio.Programa and opens company 0001, then works the menus, fields
 * and buttons. It checks the view on show, the messages returned and what was written to each
 * company's calculos.xml. Definir and Atual read the view through the window's private field, so
 * they only work once the company is open; one test instead runs the program as a separate mono
 * process and finds its window with xdotool.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.FPCalc
{
	public class CalculoTests
	{
		/// <summary>
		/// The window keeps the view it is showing in the private field "controleAtual"; callers
		/// cast it to the view they expect.
		/// </summary>
		private static CalculoUserControlBase Atual(Form janela)
		{
			return Apoio.Campo<CalculoUserControlBase>(janela, "controleAtual");
		}

		/// <summary>Cadastros > Definir Cálculos; returns the view shown.</summary>
		private static global::FPCalc.DefinirCalculoUserControl Definir(Form janela)
		{
			Apoio.Campo<MenuItem>(janela, "definirCalculoMenuItem").PerformClick();
			// Lets the click's queued work finish before the view is read; the cast below throws
			// if the window did not switch to Definir.
			Apoio.Processa();
			return (global::FPCalc.DefinirCalculoUserControl)Atual(janela);
		}

		/// <summary>
		/// Reads calculos.xml from disk, so it shows what OK or Excluir saved, not what the grid
		/// holds; XDocument.Load throws if the company has no such file.
		/// </summary>
		private static XElement[] Calculos(string dados, string empresa = "0001")
		{
			return XDocument.Load(Path.Combine(dados, empresa, "calculos.xml")).Root.Elements("calculo").ToArray();
		}

		/// <summary>Types the fields of a calculation of the competência in the Definir view.</summary>
		private static void Preenche(global::FPCalc.DefinirCalculoUserControl definir, string competencia)
		{
			Apoio.Digita(Apoio.Campo<TextBox>(definir, "competenciaTextBox"), competencia);
			// The sheet type is set on the combo itself rather than typed, so every calculation
			// from Preenche is Complementar.
			Apoio.Campo<TipoFolhaComboBox>(definir, "tipoFolhaComboBox").TipoFolhaSelecionado = TipoFolha.Complementar;
			// The dates are built from the competência: "10/2026" gives start 01/10/2026, end
			// 28/10/2026 and payment 05/10/2026, which DefineCalculoComExcecao reads back as 5
			// October 2026; day 28 exists in every month.
			string mesAno = competencia;
			Apoio.Digita(Apoio.Campo<TextBox>(definir, "inicioFolhaTextBox"), "01/" + mesAno);
			Apoio.Digita(Apoio.Campo<TextBox>(definir, "finalFolhaTextBox"), "28/" + mesAno);
			Apoio.Digita(Apoio.Campo<TextBox>(definir, "pagamentoTextBox"), "05/" + mesAno);
			Apoio.Digita(Apoio.Campo<TextBox>(definir, "descricaoTextBox"), "Diferenças");
		}

		/// <summary>
		/// The program starts on Efetuar Cálculos; Cadastros > Definir Cálculos and back switch the
		/// view, the title and Sobre; both need an open company.
		/// </summary>
		[Fact]
		public void TrocaVisoes()
		{
			Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.IsType<global::FPCalc.EfetuarCalculoUserControl>(Atual(janela));
				// The Sobre item's text follows the view, so it is checked before and after the
				// switch.
				Assert.Equal("&Sobre Efetuar Cálculos", Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").Text);
				global::FPCalc.DefinirCalculoUserControl definir = Definir(janela);
				Assert.Equal("Definir Cálculos", WK.Windows.Forms.WinApp.Current.Titulo);
				Assert.Equal("&Sobre Definir Cálculos", Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").Text);
				// Only the sample calculation is listed, shown as its competência "11/2026".
				Assert.Equal(new[] { "11/2026" }, Apoio.Registros<Calculo>(janela).Select(c => c.Competencia.ToString()));
				Apoio.Campo<MenuItem>(janela, "efetuarCalculoMenuItem").PerformClick();
				Assert.IsType<global::FPCalc.EfetuarCalculoUserControl>(Atual(janela));
			});
		}

		/// <summary>Started with -TDEF in a company's session, the program opens on Definir Cálculos.</summary>
		[Fact]
		public void AbreEmDefinirComArgumento()
		{
			Apoio.NovosDadosSemCalculos();
			string programa = new Uri(typeof(global::FPCalc.EntryPoint).Assembly.CodeBase).LocalPath;
			// The program gets -TDEF, and RADAR_EMPRESA makes it open company 0001 by itself, with
			// no window driving from the test.
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + programa + "\" -TDEF") { UseShellExecute = false };
			info.EnvironmentVariables["RADAR_EMPRESA"] = "0001";
			using (Process calculos = Process.Start(info))
			using (Process busca = Process.Start(new ProcessStartInfo("xdotool", "search --sync --name \"^Definir\"") { UseShellExecute = false, RedirectStandardOutput = true }))
			{
				// The search blocks until a window named from "Definir" appears and prints its id;
				// the output is only read once the search has exited, and an empty output counts
				// as not found.
				bool achou = busca.WaitForExit(30000) && busca.StandardOutput.ReadToEnd().Trim().Length > 0;
				// The program never ends by itself here, so it is always killed; the search is
				// killed only when the 30 s wait ran out.
				calculos.Kill();
				if (!busca.HasExited)
					busca.Kill();
				Assert.True(achou);
			}
		}

		/// <summary>
		/// A calculation with a payment exception of branch 1 is saved by OK and read back after
		/// the program starts again.
		/// </summary>
		[Fact]
		public void DefineCalculoComExcecao()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				global::FPCalc.DefinirCalculoUserControl definir = Definir(janela);
				// Incluir comes first so the fields typed by Preenche make a new record.
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Preenche(definir, "10/2026");
				var excecoes = Apoio.Campo<global::FPCalc.ExcecoesUserControl>(definir, "excecoesUserControl");
				Apoio.Campo<TipoExcecaoComboBox>(excecoes, "tipoExcecaoComboBox").TipoExcecaoSelecionada = TipoExcecaoPagamento.Filial;
				// The inner control is looked up only after the type is set to Filial, since the
				// branch fields belong to that type.
				var filial = Apoio.Campo<global::FPCalc.ExcecaoFilialUserControl>(excecoes, "excecaoUserControl");
				Apoio.Digita(Apoio.Campo<TextBox>(filial, "filialTextBox"), "1");
				Apoio.Digita(Apoio.Campo<TextBox>(excecoes, "dataPagtoTextBox"), "03/10/2026");
				// Clica returns the messages shown; an empty list means the exception was
				// accepted.
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(excecoes, "adicionarExcecoesButton")));
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(definir, "okButton")));
			});
			// Two calculations: the sample one plus the 10/2026 one saved by OK.
			Assert.Equal(2, Calculos(dados).Length);
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Definir(janela);
				Calculo calculo = Apoio.Registros<Calculo>(janela).Single(c => c.Competencia.ToString() == "10/2026");
				Assert.Equal(TipoFolha.Complementar, calculo.TipoFolha);
				Assert.Equal(new DateTime(2026, 10, 5), calculo.Pagamento);
				ExcecaoPagamento excecao = calculo.ExcecoesPagamento.Single();
				// The exception keeps the branch ids it applies to, here only branch 1.
				Assert.Equal(new ushort[] { 1 }, excecao.GetIds());
				Assert.Equal(new DateTime(2026, 10, 3), excecao.DataPagamento);
			});
		}

		/// <summary>A competência up to the lock of periodoMovimentacao.xml (12/2023) is refused.</summary>
		[Fact]
		public void RecusaCompetenciaBloqueada()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				global::FPCalc.DefinirCalculoUserControl definir = Definir(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				// 12/2023 equals bloquearAte in the sample periodoMovimentacao.xml, so it falls
				// inside the lock.
				Preenche(definir, "12/2023");
				Assert.Contains("bloqueio", Apoio.Clica(Apoio.Campo<Button>(definir, "okButton")).Single());
			});
			// The refusal left calculos.xml with only the sample calculation.
			Assert.Single(Calculos(dados));
		}

		/// <summary>
		/// With "Todas as empresas do escritório" OK saves in each office company; one whose period
		/// is locked is listed with its reason, the others keep the calculation.
		/// </summary>
		[Fact]
		public void GravaNasEmpresasDoEscritorio()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			// 0002 and 0003 get copies of 0001's users, branches and period with their own company
			// code, and all three get an empresa.xml with copiaEscritorio set, so OK saves in
			// every one of them.
			foreach (string empresa in new[] { "0001", "0002", "0003" })
			{
				string pasta = Path.Combine(dados, empresa);
				if (empresa != "0001")
				{
					Apoio.NovaEmpresa(dados, empresa);
					foreach (string arquivo in new[] { "usuarios.xml", "filiais.xml", "periodoMovimentacao.xml" })
						File.WriteAllText(Path.Combine(pasta, arquivo), File.ReadAllText(Path.Combine(dados, "0001", arquivo)).Replace("empresa=\"0001\"", "empresa=\"" + empresa + "\""));
				}
				XElement raiz = new XElement("empresa", new XAttribute("codigo", empresa), new XAttribute("nome", "Empresa " + empresa), new XAttribute("modulos", "Folha"),
					new XElement("personalizacao", new XAttribute("copiaEscritorio", "true")));
				raiz.Save(Path.Combine(pasta, "empresa.xml"));
			}
			string periodo = Path.Combine(dados, "0003", "periodoMovimentacao.xml");
			// Moving 0003's lock to 12/2026 makes 10/2026 locked there only, while 0001 and 0002
			// keep 12/2023.
			File.WriteAllText(periodo, File.ReadAllText(periodo).Replace("bloquearAte=\"12/2023\"", "bloquearAte=\"12/2026\""));
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				global::FPCalc.DefinirCalculoUserControl definir = Definir(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Preenche(definir, "10/2026");
				Apoio.Campo<CheckBox>(definir, "empresasCheckBox").Checked = true;
				// The refusals come in a single message that lists each refused company as "code -
				// reason".
				string mensagem = Apoio.Clica(Apoio.Campo<Button>(definir, "okButton")).Single();
				Assert.Contains("0003 - ", mensagem);
				Assert.DoesNotContain("0002", mensagem);
			});
			// 0001 holds the sample plus the new calculation; 0002 holds only the new one; 0003
			// never got a calculos.xml.
			Assert.Equal(2, Calculos(dados).Length);
			Assert.Equal("10/2026", (string)Calculos(dados, "0002").Single().Attribute("competencia"));
			Assert.False(File.Exists(Path.Combine(dados, "0003", "calculos.xml")));
		}

		/// <summary>Excluir asks first: No keeps the calculation, Sim removes it.</summary>
		[Fact]
		public void ExcluiAposPergunta()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				global::FPCalc.DefinirCalculoUserControl definir = Definir(janela);
				Apoio.Seleciona(definir, "calculoGrid", r => ((Calculo)r).Id == 1);
				// Responde answers the confirmation with No; a single message means the question
				// was asked once.
				Assert.Single(Apoio.Responde(() => Apoio.Comandos(janela).ExcluirCommand.Execute(), DialogResult.No));
				Assert.Single(Calculos(dados));
				Apoio.Responde(() => Apoio.Comandos(janela).ExcluirCommand.Execute(), DialogResult.Yes);
				Assert.Empty(Apoio.Registros<Calculo>(janela));
			});
			Assert.Empty(Calculos(dados));
		}

		/// <summary>Editar > Alterar IdeDmDev stores the id given on the selected calculation; the grid shows it.</summary>
		[Fact]
		public void AlteraIdeDmDev()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				global::FPCalc.DefinirCalculoUserControl definir = Definir(janela);
				Apoio.Seleciona(definir, "calculoGrid", r => ((Calculo)r).Id == 1);
				// The dialog callback types the code and presses the dialog's accept button, as a
				// user confirming would.
				Apoio.ComDialogos(() => Apoio.Campo<WK.Windows.Forms.Command>(janela, "editarIdeDmDevCommand").Execute(), dialogo =>
				{
					Apoio.Campo<TextBox>(dialogo, "codigoTextBox").Text = "FOLHA-NOV-01";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Apoio.Processa();
				// Row 0 is the only calculation, so its cell values must include the code.
				Assert.Contains("FOLHA-NOV-01", Apoio.Grade(definir, "calculoGrid").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)));
			});
			Assert.Equal("FOLHA-NOV-01", (string)Calculos(dados).Single().Attribute("ideDmDev"));
		}

		/// <summary>The tool bar's Ocorrência opens an incident of the selected calculation in ocorrencias.xml.</summary>
		[Fact]
		public void AbreOcorrencia()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::FPCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				global::FPCalc.DefinirCalculoUserControl definir = Definir(janela);
				Apoio.Seleciona(definir, "calculoGrid", r => ((Calculo)r).Id == 1);
				RadarToolBar barra = Apoio.Campo<RadarToolBar>(janela, "radarToolBar");
				// Chama calls the tool bar's protected OnButtonClick by name with the Ocorrência
				// button, as a click on it would.
				Apoio.ComDialogos(() => Apoio.Chama(barra, "OnButtonClick", new ToolBarButtonClickEventArgs(barra.IntegracaoOcorrenciaButton)), dialogo =>
				{
					Apoio.Campo<TextBox>(dialogo, "descricaoTextBox").Text = "Valor divergente";
					((Button)dialogo.AcceptButton).PerformClick();
				});
			});
			XElement ocorrencia = XDocument.Load(Path.Combine(dados, "0001", "ocorrencias.xml")).Root.Elements().Single();
			// The incident records user 1, the movement of this window, the calculation's key
			// formed from its competência and padded id (11/2026 and 1 give "11/2026-000001") and
			// the text typed.
			Assert.Equal(new[] { "1", "MOVIMENTO_FOLHA_CALCULOS_EFETUAR_CALCULOS", "11/2026-000001", "Valor divergente" },
				new[] { "usuario", "movimento", "chave", "descricao" }.Select(a => (string)ocorrencia.Attribute(a)));
		}
	}
}
