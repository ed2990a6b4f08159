/*
 * Drives AltaVia's labor-transfer window through its EntryPoint.Main on a fresh copy of the data,
 * opening the company with Apoio.AbreEmpresa before using the grid. One test walks the menu
 * commands and the filter dialog. Another checks OK's validation messages and reads a saved
 * transfer back in a second run of the program. A third launches AltaVia.exe the way Folha does,
 * finds the new process through Linux /proc files and checks that RADAR_EMPRESA opens the company
 * at startup.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.AltaVia
{
	public class CessaoMaoObraTests
	{
		/// <summary>
		/// Uses the current culture's short date form, which is how dates are typed into the date
		/// fields in these tests.
		/// </summary>
		private static string Data(int ano, int mes, int dia)
		{
			return new DateTime(ano, mes, dia).ToShortDateString();
		}

		/// <summary>Answers the filter dialog with a terceiro and, when given, the "De" date.</summary>
		private static void Filtra(Form janela, uint terceiro, DateTime de)
		{
			// The dialog's controls are found by name, searching nested children. The date is
			// always set, and callers pass DateTime.MinValue where no start date is wanted.
			Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick(), dialogo =>
			{
				((TerceiroTextBox)dialogo.Controls.Find("cessao_terceiro", true)[0]).IdTerceiro = terceiro;
				((DataTextBox)dialogo.Controls.Find("cessao_de", true)[0]).Data = de;
				((Button)dialogo.AcceptButton).PerformClick();
			});
		}

		/// <summary>
		/// Job: the list of the sample transfer, Filtro by terceiro and period, Configurar Lista,
		/// Imprimir, Sobre, Atualizar, Incluir, Limpar, Copiar/Recortar/Colar, Excluir, Fechar Empresa.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::AltaVia.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				// Columns 0, 1 and 4 hold the id, the terceiro's name and the employee names
				// joined by commas.
				Assert.Equal(new object[] { "1", "Construtora Horizonte Ltda", "Ana Souza, Bruno Lima" },
					new[] { grade.Rows[0].Cells[0].Value, grade.Rows[0].Cells[1].Value, grade.Rows[0].Cells[4].Value });
				// Terceiro 6 with no date shows 1 row, a start of 2026-09-01 shows 0 rows, and
				// terceiro 0 brings the row back.
				Filtra(janela, 6, DateTime.MinValue);
				Assert.Equal(1, grade.Rows.Count);
				Filtra(janela, 6, new DateTime(2026, 9, 1));
				Assert.Equal(0, grade.Rows.Count);
				Filtra(janela, 0, DateTime.MinValue);
				Assert.Equal(1, grade.Rows.Count);

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				// Raises Select, as opening the menu does, before its second item hides column 1.
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);
				// The print preview comes back already closed. Its lines are read from the
				// PrintPage handler, and there is one line for the one record.
				Form impressao = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick());
				Assert.Single(Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document));
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				// A second transfer written behind the program's back shows with Atualizar.
				string caminho = Path.Combine(dados, "0001", "cessoesMaoObra.xml");
				XDocument xml = XDocument.Load(caminho);
				// A second transfer for terceiro 5 with one employee and no end date.
				xml.Root.Add(XElement.Parse("<cessao id=\"2\" idFilial=\"1\" idTerceiro=\"5\" dataInicial=\"2026-01-01T00:00:00\"><funcionario id=\"1\" /></cessao>"));
				xml.Save(caminho);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				// Lets the queued reload run before the rows are counted.
				Apoio.Processa();
				Assert.Equal(2, grade.Rows.Count);

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				TextBox filial = Apoio.Campo<TextBox>(janela, "filialTextBox");
				TextBox inicio = Apoio.Campo<TextBox>(janela, "inicialDataTextBox");
				Assert.Equal("", filial.Text + inicio.Text);
				// Trace: inicio holds "12", which is copied and pasted into filial as "12". Then
				// "1" is cut from inicio, which leaves "2".
				inicio.Text = "12";
				inicio.Focus();
				inicio.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				filial.Focus();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				inicio.Focus();
				inicio.Select(0, 1);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				Assert.Equal(new[] { "12", "2" }, new[] { filial.Text, inicio.Text });
				// Limpar empties both fields.
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", filial.Text + inicio.Text);

				// The row is chosen by its record's Id. Excluir must remove it from the file and
				// from the grid.
				Apoio.Seleciona(janela, "wkGrid", r => ((CessaoMaoObra)r).Id == 2);
				Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "1" }, XDocument.Load(caminho).Root.Elements().Select(e => (string)e.Attribute("id")));
				Assert.Equal(1, grade.Rows.Count);

				// Closing the company leaves none open and empties the grid.
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Equal(0, grade.Rows.Count);
			});
		}

		/// <summary>
		/// Job: OK refuses a missing filial or terceiro and an end before the start; a transfer of
		/// two employees is saved and read back after a restart.
		/// </summary>
		[Fact]
		public void CessaoGravadaELidaAposReinicio()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::AltaVia.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				// OK checks Filial first, then Terceiro, then the dates. An end of 2026-09-30
				// before a start of 2026-10-01 is refused. No message means the transfer was
				// saved.
				Apoio.Digita(janela, "inicialDataTextBox", Data(2026, 10, 1));
				Assert.Equal(new[] { "Campo \"Filial\" deve ser informado." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "filialTextBox", "1");
				Assert.Equal(new[] { "Campo \"Terceiro\" deve ser informado." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "terceiroTextBox", "5");
				Apoio.Digita(janela, "funcionariosTextBox", "1, 2");
				Apoio.Digita(janela, "finalDataTextBox", Data(2026, 9, 30));
				Assert.Equal(new[] { "A data de término não pode ser anterior à de início." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "finalDataTextBox", Data(2027, 3, 31));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			// A second run of Main stands for the restart, so the record is read from the file.
			// IdFilial is a ushort, and "1, 2" becomes the ids 1 and 2.
			Apoio.Programa(global::AltaVia.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				CessaoMaoObra nova = Apoio.Registros<CessaoMaoObra>(janela).Single(c => c.IdTerceiro == 5);
				Assert.Equal(new object[] { (ushort)1, new DateTime(2026, 10, 1), new DateTime(2027, 3, 31) }, new object[] { nova.IdFilial, nova.DataInicial, nova.DataFinal });
				Assert.Equal(new uint[] { 1, 2 }, nova.IdsFuncionarios);
			});
		}

		/// <summary>
		/// Job: Folha's Movimentos > Terceiros > Mão de Obra starts AltaVia.exe in the open company,
		/// and AltaVia started in that session opens it with its transfers listed.
		/// </summary>
		[Fact]
		public void IniciadoPelaFolhaAbreAEmpresaDela()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::AltaVia.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// The ids present before the launch let the new process be told apart.
				int[] antes = Process.GetProcesses().Select(p => p.Id).ToArray();
				// Folha passes Modulo.RadarFolha, a value that joins the enum with Folha.
				RadarWinApp.ExecutaProgramaRadar(Modulo.Folha, "AltaVia.exe");
				Process programa = null;
				// Polls up to 50 times, 100 ms apart, for a process whose command line names
				// AltaVia.exe.
				for (int i = 0; i < 50 && programa == null; i++, System.Threading.Thread.Sleep(100))
					programa = Process.GetProcesses().Where(p => !antes.Contains(p.Id)).FirstOrDefault(p => Le("/proc/" + p.Id + "/cmdline").Contains("AltaVia.exe"));
				Assert.NotNull(programa);
				// environ separates its entries with NUL characters, and Contains still finds the
				// pair.
				Assert.Contains("RADAR_EMPRESA=0001", Le("/proc/" + programa.Id + "/environ"));
				// Killed so that the launched program does not outlive the test.
				programa.Kill();
			});
			// With the session set, the program opens 0001 at startup with no Abrir Empresa.
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", "0001");
			try
			{
				Apoio.Programa(global::AltaVia.EntryPoint.Main, janela =>
				{
					Assert.Equal("0001", RadarInstance.EmpresaAtual.Empresa);
					Assert.Equal(1, Apoio.Grade(janela, "wkGrid").Rows.Count);
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_EMPRESA", null);
			}
		}

		/// <summary>
		/// Returns empty text when the read fails with an IOException.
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
