/*
 * Tests of the casual workers' payments window. Each test gets a fresh data copy from Tela.Dados,
 * which holds payment 1 (number 100, by totals) and payment 2 (number 200, with one line for
 * worker 11). Tela.Programa then starts the program on the sample company and runs the test's
 * steps on the main form. The tests drive menus, text boxes and grids the way a user would. They
 * check what the window shows and what is saved, either by reading the XML file or by starting the
 * program again and reading it back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using Xunit;

namespace Tests.FPAvulso
{
	public class PagamentosTests
	{
		/// <summary>
		/// Formats with the current culture's short date, the same way the grid and the text boxes
		/// show dates, so expected and shown strings agree under any culture.
		/// </summary>
		private static string Data(int ano, int mes, int dia)
		{
			return new DateTime(ano, mes, dia).ToShortDateString();
		}

		/// <summary>
		/// Convert.ToString turns a null cell value into an empty string, so blank cells compare as
		/// "" rather than failing the match.
		/// </summary>
		private static string[] Celulas(Form janela, int linha)
		{
			return Apoio.Grade(Tela.Controle(janela), "wkGrid").Rows[linha].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
		}

		/// <summary>
		/// Job: the list shows the payments' columns; Atualizar reads one written behind the
		/// program's back, Filtro by number narrows the list and by third party keeps the payments
		/// with his line; Configurar Lista offers the columns; a row chosen shows its fields, Limpar
		/// empties them, Excluir deletes the payment for good; Sobre, Fechar Empresa and Sair.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			string dados = Tela.Dados();
			string arquivo = Path.Combine(dados, "0001", "pagamentosAvulsos.xml");
			Tela.Programa(janela =>
			{
				// Row 0 is payment 1. Its ten cells follow the column list checked further down,
				// so Base FGTS (5500) is not among them.
				Assert.Equal(new[] { "1", "Empresa Exemplo Ltda", "Carga e Descarga", "3 - Folha de Pagamento de Avulsos", "100", "05/03/2026", Data(2026, 3, 10), "5.000,00", "500,00", "550,00" },
					Celulas(janela, 0));

				// The payment is written straight into the file while the program runs. Only
				// Atualizar, which rereads the file, can make number 300 appear.
				XDocument xml = XDocument.Load(arquivo);
				xml.Root.Add(XElement.Parse("<pagamentoAvulso id=\"3\" codigo=\"3\" filial=\"1\" centroCusto=\"6\" numero=\"300\" emissao=\"2026-05-05T00:00:00\" pagamento=\"2026-05-08T00:00:00\" remuneracao=\"1\" />"));
				xml.Save(arquivo);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "100", "200", "300" }, Tela.Numeros(janela));

				// The filter dialog is filled through its "trab_nro" field and confirmed with its
				// accept button.
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "filtrarMenuItem").PerformClick(), dialogo =>
				{
					dialogo.Controls.Find("trab_nro", true)[0].Text = "300";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new[] { "300" }, Tela.Numeros(janela));
				var filtro = Tela.Campo<WK.Windows.Filtro.FiltroHelper<PagtoAvulso>>(janela, "filtroHelper");
				// SetValores with no arguments clears the number filter. Without this, the
				// third-party filter would be combined with "300" and leave nothing.
				filtro.SelectCampo("trab_nro").SetValores();
				// Third party 11 appears only in the line of payment 2, so only number 200 is
				// kept.
				filtro.SelectCampo("trab_ter").SetValores(11u);
				filtro.FiltrarCampos();
				Assert.Equal(new[] { "200" }, Tela.Numeros(janela));
				// Clears the third-party filter, so the list is whole again. The Limpar and
				// Excluir steps below rely on the full list.
				filtro.SelectCampo("trab_ter").SetValores();
				filtro.FiltrarCampos();

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				// The submenu's column items are checked only after PerformSelect raises its
				// Select event.
				configurar.PerformSelect();
				Assert.Equal(new[] { "Código", "Filial", "Centro Custo", "Documento", "Número", "Emissão", "Pagamento", "Rem. Mensal", "Rem. 13º Salário", "Desconto INSS" },
					configurar.MenuItems.Cast<MenuItem>().Select(m => m.Text));

				Apoio.Seleciona(Tela.Controle(janela), "wkGrid", r => ((PagtoAvulso)r).Id == 1);
				Assert.Equal("100", Tela.Campo<TextBox>(janela, "numeroTextBox").Text);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Tela.Campo<TextBox>(janela, "numeroTextBox").Text);
				// The row is chosen again after Limpar, so that Excluir acts on payment 1.
				Apoio.Seleciona(Tela.Controle(janela), "wkGrid", r => ((PagtoAvulso)r).Id == 1);
				Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick();
				// Excluir raises no dialog here, and the payment leaves the list at once.
				Assert.Equal(new[] { "200", "300" }, Tela.Numeros(janela));

				Form sobre = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick());
				Assert.Equal("Sobre Trabalhadores Avulsos", sobre.Text);
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				// With the company closed, the list holds no records.
				Assert.Empty(Tela.Numeros(janela));
				Apoio.Campo<MenuItem>(janela, "arquivoSairMenuItem").PerformClick();
			});
			// Runs after Sair has ended the program.
			Assert.False(RadarInstance.TemEmpresaAberta);
			// The file keeps payment 2 and the hand-written payment 3. This shows that the
			// deletion of payment 1 reached the file.
			Assert.Equal(new[] { "2", "3" }, XDocument.Load(arquivo).Root.Elements().Select(e => (string)e.Attribute("id")));
		}

		/// <summary>Job: a payment by totals; OK saves it with the next code and the program started again reads it back, its mode locked.</summary>
		[Fact]
		public void TotaisGravaELeDepois()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				// An empty list means no typed field raised a message.
				Assert.Empty(Tela.Novo(janela, "1", "6", "3", "400", Data(2026, 5, 4), Data(2026, 5, 8)));
				Tela.Totais(janela, "1.000,00", "100,00", "110,00", "1.100,00");
				Assert.Empty(Tela.Ok(janela));
			});
			Tela.Programa(janela =>
			{
				PagtoAvulso pagto = Apoio.Registros<PagtoAvulso>(janela).Single(p => p.Numero == "400");
				// Code 3 is the next code after the existing payments 1 and 2. Individualizado
				// stays false because only totals were typed.
				Assert.Equal(new object[] { 3u, (ushort)1, (ushort)6, (ushort)3, new DateTime(2026, 5, 4), new DateTime(2026, 5, 8), false, 1000m, 100m, 110m, 1100m },
					new object[] { pagto.Codigo, pagto.IdFilial, pagto.IdCentroCusto, pagto.IdDocumento, pagto.DataEmissao, pagto.DataPagamento, pagto.Individualizado,
						pagto.Remuneracao, pagto.Remuneracao13, pagto.DescontoINSS, pagto.BaseFGTS });
				// The row is matched by reference to the record that was just read.
				Apoio.Seleciona(Tela.Controle(janela), "wkGrid", r => r == pagto);
				Assert.Equal(new[] { "1.000,00", "100,00", "110,00", "1.100,00" }, Tela.TotaisMostrados(janela));
				// The per-worker switch is locked on a saved payment.
				Assert.False(Tela.Campo<CheckBox>(janela, "individualizadoCheckBox").Enabled);
			});
		}

		/// <summary>
		/// Job: "Lançar valores por trabalhador avulso" opens the workers' tab; a line per worker
		/// shows his name; back on the payment the totals are their sums and the switch is locked;
		/// OK saves the lines and the program started again reads them back.
		/// </summary>
		[Fact]
		public void PorTrabalhadorSomaBloqueiaEGrava()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, "1", "6", "3", "500", Data(2026, 5, 4), Data(2026, 5, 8));
				CheckBox individualizado = Tela.Campo<CheckBox>(janela, "individualizadoCheckBox");
				// Checking the switch moves the tab control to the Avulsos tab, as the next
				// assertion shows.
				individualizado.Checked = true;
				TabControl abas = Tela.Campo<TabControl>(janela, "avulsoTabControl");
				Assert.Equal("Avulsos", abas.SelectedTab.Text);
				// Only the code and the four values are typed (columns 0 and 3 to 6). The name and
				// the issue date in columns 1 and 2 are filled in by the window.
				Tela.Linha(janela, "11", "1.000,00", "100,00", "110,00", "1.100,00");
				Tela.Linha(janela, "12", "2.000,00", "200,00", "220,00", "2.200,00");
				Assert.Equal(new[] { "11|Roberto Souza|04/05/2026|1.000,00|100,00|110,00|1.100,00", "12|Sérgio Nunes|04/05/2026|2.000,00|200,00|220,00|2.200,00" },
					Tela.TextosLinhas(janela));
				abas.SelectedIndex = 0;
				Apoio.Processa();
				// The totals are the column sums, for example 1.000,00 + 2.000,00 = 3.000,00 and
				// 110,00 + 220,00 = 330,00.
				Assert.Equal(new[] { "3.000,00", "300,00", "330,00", "3.300,00" }, Tela.TotaisMostrados(janela));
				Assert.False(individualizado.Enabled);
				Assert.Empty(Tela.Ok(janela));
			});
			Tela.Programa(janela =>
			{
				PagtoAvulso pagto = Apoio.Registros<PagtoAvulso>(janela).Single(p => p.Numero == "500");
				Assert.True(pagto.Individualizado);
				// Each line saved the payment's issue date, 04/05/2026.
				Assert.Equal(new[] { "11 1000 04/05/2026", "12 2000 04/05/2026" },
					pagto.GetValores().Select(v => v.IdTerceiro + " " + v.Remuneracao.ToString("0") + " " + v.DataEmissao.ToString("dd/MM/yyyy")));
				Assert.Equal(3000m, pagto.Remuneracao);
				Apoio.Seleciona(Tela.Controle(janela), "wkGrid", r => r == pagto);
				// TextosLinhas skips the grid's new row, so this counts only the two saved lines.
				Assert.Equal(2, Tela.TextosLinhas(janela).Length);
				Assert.True(Tela.Campo<CheckBox>(janela, "individualizadoCheckBox").Checked);
			});
		}

		/// <summary>Job: OK refuses a missing branch, cost centre, issue or payment date and missing totals, saving nothing.</summary>
		[Fact]
		public void ValidadoresRecusam()
		{
			string dados = Tela.Dados();
			Tela.Programa(janela =>
			{
				string e = Data(2026, 5, 4), p = Data(2026, 5, 8);
				// Each Novo starts again with Incluir and types all six fields. Only one field is
				// left out each time, so OK names exactly that one.
				Tela.Novo(janela, "", "6", "3", "1", e, p);
				Assert.Equal(new[] { "Campo 'Filial' deve ser informado." }, Tela.Ok(janela));
				Tela.Novo(janela, "1", "", "3", "1", e, p);
				Assert.Equal(new[] { "Campo 'Centro de Custo' deve ser informado." }, Tela.Ok(janela));
				Tela.Novo(janela, "1", "6", "3", "1", "", p);
				Assert.Equal(new[] { "Campo 'Emissão' deve ser informado." }, Tela.Ok(janela));
				Tela.Novo(janela, "1", "6", "3", "1", e, "");
				Assert.Equal(new[] { "Campo 'Pagamento' deve ser informado." }, Tela.Ok(janela));
				Tela.Novo(janela, "1", "6", "3", "1", e, p);
				Assert.Equal(new[] { "Campo 'Base INSS' deve ser informado." }, Tela.Ok(janela));
				// A total of "0" counts as not informed. The first missing total is the one OK
				// reports.
				Tela.Totais(janela, "1.000,00", "0", "0", "0");
				Assert.Equal(new[] { "Campo 'Base INSS 13º Salário' deve ser informado." }, Tela.Ok(janela));
				Tela.Totais(janela, "1.000,00", "100,00", "0", "0");
				Assert.Equal(new[] { "Campo 'Desconto INSS' deve ser informado." }, Tela.Ok(janela));
				Tela.Totais(janela, "1.000,00", "100,00", "110,00", "0");
				Assert.Equal(new[] { "Campo 'Base FGTS' deve ser informado." }, Tela.Ok(janela));
			});
			// Every OK was refused, so the file still has only the two sample payments.
			Assert.Equal(2, XDocument.Load(Path.Combine(dados, "0001", "pagamentosAvulsos.xml")).Root.Elements().Count());
		}

		/// <summary>
		/// The rules of the workers' tab: no line, and a third party who is no casual worker (9, an
		/// individual contributor).
		/// </summary>
		[Fact]
		public void AbasRecusamValores()
		{
			string dados = Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, "1", "6", "3", "1", Data(2026, 5, 4), Data(2026, 5, 8));
				Tela.Campo<CheckBox>(janela, "individualizadoCheckBox").Checked = true;
				Assert.Equal(new[] { "Informe os trabalhadores avulsos do pagamento." }, Tela.Ok(janela));
				// With only two texts, Linha types the code and the monthly value. Third party 9
				// is refused as a casual worker.
				Tela.Linha(janela, "9", "1.000,00");
				Assert.Equal(new[] { "Trabalhador avulso '9' não cadastrado." }, Tela.Ok(janela));
			});
			Assert.Equal(2, XDocument.Load(Path.Combine(dados, "0001", "pagamentosAvulsos.xml")).Root.Elements().Count());
		}

		/// <summary>Job: a new issue date goes to the workers' lines, shown and saved.</summary>
		[Fact]
		public void EmissaoVaiParaAsLinhas()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, "1", "6", "3", "600", Data(2026, 5, 4), Data(2026, 5, 8));
				Tela.Campo<CheckBox>(janela, "individualizadoCheckBox").Checked = true;
				Tela.Linha(janela, "11", "1.000,00");
				// The new issue date typed on the payment is copied into the line already in the
				// grid.
				Apoio.Digita(Tela.Campo<TextBox>(janela, "emissaoTextBox"), Data(2026, 5, 6));
				// Cell 2 of the line holds the issue date as text.
				Assert.Equal("06/05/2026", Tela.Linhas(janela).Rows[0].Cells[2].Value);
				Assert.Empty(Tela.Ok(janela));
				PagtoAvulso pagto = Apoio.Registros<PagtoAvulso>(janela).Single(p => p.Numero == "600");
				Assert.Equal(new DateTime(2026, 5, 6), pagto.GetValores().Single().DataEmissao);
			});
		}
	}
}
