/*
 * Drives the PNCalc window end to end with xUnit, each test starting from a fresh data copy whose
 * only calculation is 11/2026. Tests prepare state by editing the company's XML files, either
 * before the program starts or while it runs, and then check both the window and the files left on
 * disk. The mid-run edits of usuarios.xml and empresa.xml take effect without reopening the
 * company, so the order of edit, Update and assertion matters. A second Programa run reads back
 * what the first run saved.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.PNCalc
{
	public class CalculoTests
	{
		/// <summary>
		/// The shown view changes object on every switch, so tests call this again after each
		/// change of view instead of keeping the old reference.
		/// </summary>
		private static CalculoUserControlBase Atual(Form janela)
		{
			return Apoio.Campo<CalculoUserControlBase>(janela, "controleAtual");
		}

		/// <summary>
		/// Callers run Update() before reading Enabled or Checked, so the state reflects the files
		/// and view as they are at that moment.
		/// </summary>
		private static Command Comando(Form janela, string nome)
		{
			return Apoio.Campo<Command>(janela, nome);
		}

		/// <summary>
		/// A file that does not exist counts as zero records, so a test can assert Empty without a
		/// separate existence check.
		/// </summary>
		private static XElement[] Elementos(string dados, string arquivo)
		{
			string caminho = Path.Combine(dados, "0001", arquivo);
			return File.Exists(caminho) ? XDocument.Load(caminho).Root.Elements().ToArray() : new XElement[0];
		}

		/// <summary>Replaces a text of a file of the data copy's company.</summary>
		private static void Troca(string dados, string arquivo, string de, string para)
		{
			string caminho = Path.Combine(dados, "0001", arquivo);
			string texto = File.ReadAllText(caminho);
			Assert.Contains(de, texto);
			File.WriteAllText(caminho, texto.Replace(de, para));
		}

		/// <summary>
		/// The standard commands: without a company nothing is offered; Abrir Empresa lists the
		/// calculations, Configurar Lista works on the shown view's grid, Sobre names the view,
		/// Atualizar reads the company again, Limpar runs, Fechar Empresa disables the views and Sair
		/// ends the program. The window needs Calculos or ApuracoesCalculos.
		/// </summary>
		[Fact]
		public void Comandos()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				// Before a company is opened, even the default view's command is unavailable.
				Assert.False(Comando(janela, "apuracoesCommand").Update().Enabled);
				Apoio.AbreEmpresa(janela);
				Assert.True(((RadarMainForm)janela).PossuiPermissao());
				// Opening a company lands on the Apurações view, whose grid lists the sample's
				// single 11/2026 calculation.
				Assert.IsType<global::PNCalc.EfetuarCalculoUserControl>(Atual(janela));
				Assert.Equal(new[] { "11/2026" }, Apoio.Registros<Calculo>(janela).Select(c => c.Competencia.ToString()));
				// Incluir is hidden in Apurações and shown in Definir Cálculos (see TrocaVisoes).
				Assert.False(Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").Visible);

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				// The menu is selected first, as a user opening it would; the assertion below
				// expects a click on submenu item 1 to hide grid column 1.
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(Apoio.Grade(Atual(janela), "efetuarCalculoGrid").Columns[1].Visible);
				Assert.Equal("Sobre Apurações", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				// Replacing the closing tag appends calculation 2 (12/2026); after Atualizar the
				// grid must list 2 records, which shows the list is read from disk again.
				Troca(dados, "calculos.xml", "</calculos>", "<calculo id=\"2\" competencia=\"12/2026\" competenciaCalculo=\"12/2026\" tipoFolha=\"Mensal\" inicioFolha=\"2026-12-01T00:00:00\" finalFolha=\"2026-12-31T00:00:00\" pagamento=\"2027-01-05T00:00:00\" /></calculos>");
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				// Processa lets the window's pending work run before the records are counted.
				Apoio.Processa();
				Assert.Equal(2, Apoio.Registros<Calculo>(janela).Length);
				Assert.Empty(Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick()));

				// Both permissions must go, because the window accepts either one; with only one
				// removed, PossuiPermissao would still be true.
				Troca(dados, "usuarios.xml", "<permissao modulo=\"Ponto\" tipo=\"Calculos\" />", "");
				Troca(dados, "usuarios.xml", "<permissao modulo=\"Ponto\" tipo=\"ApuracoesCalculos\" />", "");
				// The permission check is made after the running program's file edit, so it sees
				// the file as it is now.
				Assert.False(((RadarMainForm)janela).PossuiPermissao());

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(Comando(janela, "exibirDefinirCommand").Update().Enabled);
				Apoio.Campo<MenuItem>(janela, "arquivoSairMenuItem").PerformClick();
				// Sair may close the window by disposing or by hiding it, so either outcome is
				// accepted.
				Assert.True(janela.IsDisposed || !janela.Visible);
			});
		}

		/// <summary>
		/// Cadastros > Definir Cálculos and Apurações switch the view, checked while shown, with the
		/// title, Sobre and Incluir of the view; Definir needs the permission Calculos.
		/// </summary>
		[Fact]
		public void TrocaVisoes()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			// Only Calculos is left, so Apurações can be shown (checked) but not chosen
			// (disabled), while Definir stays reachable.
			Troca(dados, "usuarios.xml", "<permissao modulo=\"Ponto\" tipo=\"ApuracoesCalculos\" />", "");
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.True(Comando(janela, "apuracoesCommand").Update().Checked);
				Assert.False(Comando(janela, "apuracoesCommand").Update().Enabled);
				Apoio.Campo<MenuItem>(janela, "definirCalculoMenuItem").PerformClick();
				Assert.IsType<global::PNCalc.DefinirCalculoUserControl>(Atual(janela));
				Assert.True(Comando(janela, "exibirDefinirCommand").Update().Checked);
				// The application title follows the shown view.
				Assert.Equal("Definir Cálculos", WK.Windows.Forms.WinApp.Current.Titulo);
				Assert.Equal("&Sobre Definir Cálculos", Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").Text);
				Assert.True(Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").Visible);
				// Definir Cálculos lists the same calculation as Apurações did.
				Assert.Equal(new[] { "11/2026" }, Apoio.Registros<Calculo>(janela).Select(c => c.Competencia.ToString()));
			});
		}

		/// <summary>Started with -TDEF in a company's session, the program opens on Definir Cálculos.</summary>
		[Fact]
		public void AbreEmDefinirComArgumento()
		{
			Apoio.NovosDadosSemCalculos();
			// CodeBase is a file URI; LocalPath turns it into the path that mono is given.
			string programa = new Uri(typeof(global::PNCalc.EntryPoint).Assembly.CodeBase).LocalPath;
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + programa + "\" -TDEF") { UseShellExecute = false };
			// RADAR_EMPRESA stands in for a company's session so the program opens company 0001
			// without the dialog.
			info.EnvironmentVariables["RADAR_EMPRESA"] = "0001";
			using (Process calculos = Process.Start(info))
			using (Process busca = Process.Start(new ProcessStartInfo("xdotool", "search --sync --name \"^Definir C\"") { UseShellExecute = false, RedirectStandardOutput = true }))
			{
				// xdotool with --sync waits until a window whose name matches ^Definir C appears
				// and then prints its id, so non-empty output means it was found; the 30000 ms
				// limit keeps a window that never shows from hanging the test.
				bool achou = busca.WaitForExit(30000) && busca.StandardOutput.ReadToEnd().Trim().Length > 0;
				// The program is killed before the assertion, so a failed check leaves no process
				// running.
				calculos.Kill();
				if (!busca.HasExited)
					busca.Kill();
				Assert.True(achou);
			}
		}

		/// <summary>
		/// Definir Cálculos saves a time-keeping calculation (the list offers only its kind), read
		/// back after a restart; Excluir asks and removes, and is disabled while the company holds
		/// the INTEGRADOR module.
		/// </summary>
		[Fact]
		public void DefineEExcluiCalculo()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "definirCalculoMenuItem").PerformClick();
				CalculoUserControlBase definir = Atual(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				TipoFolhaComboBox tipo = Apoio.Campo<TipoFolhaComboBox>(definir, "tipoFolhaComboBox");
				// Only Mensal is offered in the kind list.
				Assert.Equal(new object[] { TipoFolha.Mensal }, tipo.Items.Cast<object>());
				Apoio.Digita(Apoio.Campo<TextBox>(definir, "competenciaTextBox"), "10/2026");
				Apoio.Digita(Apoio.Campo<TextBox>(definir, "inicioFolhaTextBox"), "01/10/2026");
				Apoio.Digita(Apoio.Campo<TextBox>(definir, "finalFolhaTextBox"), "31/10/2026");
				// The time-keeping period (21/09 to 20/10) deliberately differs from the payroll
				// month, so reading it back proves those two fields were stored.
				Apoio.Digita(Apoio.Campo<TextBox>(definir, "inicioPontoTextBox"), "21/09/2026");
				Apoio.Digita(Apoio.Campo<TextBox>(definir, "finalPontoTextBox"), "20/10/2026");
				Apoio.Digita(Apoio.Campo<TextBox>(definir, "pagamentoTextBox"), "05/11/2026");
				// Clica returns the messages raised by the click; an empty result means OK saved
				// without complaint.
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(definir, "okButton")));
			});
			// 2 records: the sample's 11/2026 one plus the new 10/2026 one.
			Assert.Equal(2, Elementos(dados, "calculos.xml").Length);
			// Prefixing INTEGRADOR keeps whatever modules were already listed in the attribute.
			Troca(dados, "empresa.xml", "modulos=\"", "modulos=\"INTEGRADOR,");
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "definirCalculoMenuItem").PerformClick();
				Calculo calculo = Apoio.Registros<Calculo>(janela).Single(c => c.Competencia.ToString() == "10/2026");
				Assert.Equal(new DateTime(2026, 9, 21), calculo.InicioPonto);
				Assert.Equal(new DateTime(2026, 10, 20), calculo.FinalPonto);
				Apoio.Seleciona(Atual(janela), "calculoGrid", r => ((Calculo)r).Id == calculo.Id);
				// With INTEGRADOR present, Excluir is disabled for the selected calculation.
				Assert.False(Apoio.Comandos(janela).ExcluirCommand.Update().Enabled);
				// The module is removed while the program runs, and the next Update already
				// enables Excluir, so the check is not cached.
				Troca(dados, "empresa.xml", "INTEGRADOR,", "");
				Assert.True(Apoio.Comandos(janela).ExcluirCommand.Update().Enabled);
				// Exactly one dialog appears: the confirmation, answered Yes.
				Assert.Single(Apoio.Responde(() => Apoio.Comandos(janela).ExcluirCommand.Execute(), DialogResult.Yes));
				Assert.Single(Apoio.Registros<Calculo>(janela));
			});
			// The deletion is written to disk, leaving only the sample's calculation.
			Assert.Single(Elementos(dados, "calculos.xml"));
		}

		/// <summary>
		/// Apurações: Excluir asks and removes the stored apuração of the selected calculation; a
		/// payment calculation of a month up to the lock is refused and keeps it.
		/// </summary>
		[Fact]
		public void ExcluiApuracao()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			// Two changes are needed for the refusal: the calculation must be a payment one, and
			// 11/2026 must fall inside the lock.
			Troca(dados, "calculos.xml", "folhaGerada=\"NaoGerada\"", "folhaGerada=\"Pagamento\"");
			Troca(dados, "periodoMovimentacao.xml", "bloquearAte=\"12/2023\"", "bloquearAte=\"11/2026\"");
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(Atual(janela), "efetuarCalculoGrid", r => ((Calculo)r).Id == 1);
				// With Yes given, the only message is the refusal naming the lock, and
				// apuracoes.xml still holds its record.
				Assert.Contains("bloqueio", Apoio.Responde(() => Apoio.Comandos(janela).ExcluirCommand.Execute(), DialogResult.Yes).Single());
				Assert.Single(Elementos(dados, "apuracoes.xml"));

				// The lock is moved back to 12/2023, before 11/2026, so the calculation is no
				// longer inside it.
				Troca(dados, "periodoMovimentacao.xml", "bloquearAte=\"11/2026\"", "bloquearAte=\"12/2023\"");
				// The row is selected again before each Excluir, so every attempt targets
				// calculation 1.
				Apoio.Seleciona(Atual(janela), "efetuarCalculoGrid", r => ((Calculo)r).Id == 1);
				// Answering Não to the question about removing all situations keeps the apuração.
				Assert.Contains("excluir todas as situações", Apoio.Responde(() => Apoio.Comandos(janela).ExcluirCommand.Execute(), DialogResult.No).Single());
				Assert.Single(Elementos(dados, "apuracoes.xml"));
				Apoio.Seleciona(Atual(janela), "efetuarCalculoGrid", r => ((Calculo)r).Id == 1);
				Apoio.Responde(() => Apoio.Comandos(janela).ExcluirCommand.Execute(), DialogResult.Yes);
			});
			// Removing the apuração leaves the calculation itself in calculos.xml.
			Assert.Empty(Elementos(dados, "apuracoes.xml"));
			Assert.Single(Elementos(dados, "calculos.xml"));
		}

		/// <summary>
		/// Importar > AFD stores the punches of the REP's file by PIS, lists the line of unknown PIS
		/// and, read again, stores none twice. The imports need the Apurações view.
		/// </summary>
		[Fact]
		public void ImportaAfd()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			string afd = Path.Combine(dados, "Ponto", "AFD00004000070001234.txt");
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				string resultado = Apoio.ImportaExporta(janela, "importarAFDMenuItem", afd, "importarButton");
				// The file holds 5 punches of known PIS; NSR 6 has a PIS with no employee and is
				// only reported.
				Assert.StartsWith("REP 1 - Portaria principal: 5 marcação(ões) importada(s), 0 já existente(s).", resultado);
				Assert.Contains("NSR 000000006: PIS 099999999999 sem empregado cadastrado.", resultado);
				// Running the same file again stores nothing new: all 5 are counted as already
				// existing.
				Assert.StartsWith("REP 1 - Portaria principal: 0 marcação(ões) importada(s), 5 já existente(s).", Apoio.ImportaExporta(janela, "importarAFDMenuItem", afd, "importarButton"));
				Apoio.Campo<MenuItem>(janela, "definirCalculoMenuItem").PerformClick();
				// Importing is tied to the Apurações view, so it is disabled in Definir Cálculos.
				Assert.False(Comando(janela, "importarAFDCommand").Update().Enabled);
			});
			// Only REP 1's punches are compared, since the sample may hold punches of other REPs.
			XElement[] marcacoes = Elementos(dados, "marcacoes.xml").Where(m => (string)m.Attribute("idRep") == "1").ToArray();
			Assert.Equal(new[] { "1 08:00", "1 12:00", "1 13:00", "1 17:00", "2 08:05" }, marcacoes.Select(m => (string)m.Attribute("idFuncionario") + " " + (string)m.Attribute("hora")));
		}

		/// <summary>
		/// Importar > Outro (MarcacaoImp) and Banco de Horas (SaldoBancoHorasImp) store the punches and
		/// the opening balances of the employees of the codes; an unknown code is listed. Both need
		/// the permission Colete.
		/// </summary>
		[Fact]
		public void ImportaMarcacoesESaldos()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			// The sample's punch count is taken first, so Skip below isolates the ones imported
			// here.
			int marcacoesDaAmostra = Elementos(dados, "marcacoes.xml").Length;
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				string resultado = Apoio.ImportaExporta(janela, "importarOutroMenuItem", Path.Combine(dados, "Ponto", "marcacoes.txt"), "importarButton");
				Assert.StartsWith("2 registro(s) importado(s), 1 com erro.", resultado);
				Assert.Contains("Linha 4: O empregado 9 não está cadastrado.", resultado);
				Assert.StartsWith("2 registro(s) importado(s), 0 com erro.", Apoio.ImportaExporta(janela, "importarBancoHorasMenuItem", Path.Combine(dados, "Ponto", "saldosBancoHoras.txt"), "importarButton"));
			});
			Assert.Equal(new[] { "1 2026-11-04 08:00", "2 2026-11-04 08:02" }, Elementos(dados, "marcacoes.xml").Skip(marcacoesDaAmostra)
				.Select(m => (string)m.Attribute("idFuncionario") + " " + ((DateTime)m.Attribute("data")).ToString("yyyy-MM-dd") + " " + (string)m.Attribute("hora")));
			// Negative balances keep their sign, as in -03:15.
			Assert.Equal(new[] { "1 12:30", "2 -03:15" }, Elementos(dados, "saldosBancoHoras.xml").Select(s => (string)s.Attribute("idFuncionario") + " " + (string)s.Attribute("saldo")));

			// Without Colete, both imports are disabled for the whole window.
			Troca(dados, "usuarios.xml", "<permissao modulo=\"Ponto\" tipo=\"Colete\" />", "");
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.False(Comando(janela, "importarOutroCommand").Update().Enabled);
				Assert.False(Comando(janela, "importarBancoHorasCommand").Update().Enabled);
			});
		}
	}
}
