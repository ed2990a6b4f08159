/*
 * Drives the accounting grids program through its main window with xUnit tests, each starting from
 * fresh data via Apoio.NovosDados and running the program's entry point with a script over the
 * window. Helpers read the list grid's codes and fill the entries user control's text boxes before
 * clicking one of its buttons, returning the list Apoio.Clica gives back, which the tests compare
 * with the expected messages. Two tests run the program twice, so what OK saved is read again by a
 * new run. Two others read or edit gradesContabeis.xml in company folder 0001 directly, either to
 * check the stored code and entries or to put bad references in before a second run.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPGrdCon
{
	public class GradesContabeisTests
	{
		private static string[] Codigos(Form janela)
		{
			// Column 0 is read as the displayed string, so assertions compare text such as "1",
			// not numbers.
			return Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
		}

		private static UserControl Lancamentos(Form janela)
		{
			return Apoio.Campo<UserControl>(janela, "lancamentosCNUserControl");
		}

		/// <summary>Fills the entry's fields of the entries control (empty: left blank) and clicks botao.</summary>
		private static System.Collections.Generic.List<string> Linha(Form janela, string botao, string valor, string classificar, string debito, string credito, string historico)
		{
			// The control is looked up once, and all five text boxes and the button are searched
			// inside it rather than in the form.
			UserControl lctos = Lancamentos(janela);
			Apoio.Campo<TextBox>(lctos, "valorTextBox").Text = valor;
			Apoio.Campo<TextBox>(lctos, "classificarTextBox").Text = classificar;
			Apoio.Campo<TextBox>(lctos, "debitoTextBox").Text = debito;
			Apoio.Campo<TextBox>(lctos, "creditoTextBox").Text = credito;
			Apoio.Campo<TextBox>(lctos, "historicoTextBox").Text = historico;
			return Apoio.Clica(Apoio.Campo<Button>(lctos, botao));
		}

		/// <summary>Job a: the standard commands; Excluir is hidden and Incluir suggests the next code.</summary>
		[Fact]
		public void ComandosDaJanela()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPGrdCon.EntryPoint.Main, janela =>
			{
				Assert.Empty(Apoio.AbreEmpresa(janela));
				// Fresh data holds exactly one grid, code 1, which the other tests also rely on.
				Assert.Equal(new[] { "1" }, Codigos(janela));
				Assert.False(Apoio.Campo<RadarToolBar>(janela, "radarToolBar").ExcluirToolBarButton.Visible);
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				// PerformSelect raises the menu's Select event before its second item is clicked;
				// that item hides column 1, as the next assertion checks.
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(Apoio.Grade(janela, "wkGrid").Columns[1].Visible);
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				// With only code 1 present, Incluir suggests 2.
				Assert.Equal("2", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Empty(Codigos(janela));
			});
		}

		/// <summary>
		/// Job b and d: a new grid classified by cost centre (Filial not offered) with an entry added,
		/// one changed and one removed, is read back after a restart; an existing code typed opens
		/// that grid, whose type is locked since it has entries; a wrong account is refused.
		/// </summary>
		[Fact]
		public void GradeComLancamentosGravadaERelida()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPGrdCon.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				ComboBox tipo = Apoio.Campo<ComboBox>(janela, "tipoGradeComboBox");
				Assert.DoesNotContain(TipoGradeContabil.Filial, tipo.Items.Cast<object>());
				// Typing an existing code loads that grid, "Folha mensal", into the fields.
				Apoio.Digita(janela, "codigoTextBox", "1");
				Assert.Equal("Folha mensal", Apoio.Campo<TextBox>(janela, "descricaoTextBox").Text);
				Assert.False(tipo.Enabled);

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "descricaoTextBox", "Gratificações");
				tipo.SelectedItem = TipoGradeContabil.CentroCusto;
				// Debit account 99 is not in the chart, so Adicionar returns only this message;
				// the next two lines then add entries with debits 4 and 2.
				Assert.Equal(new[] { "A conta 99 não existe no plano de contas." }, Linha(janela, "adicionarButton", "1", "", "99", "3", ""));
				Assert.Empty(Linha(janela, "adicionarButton", "1", "1", "4", "3", "3"));
				Assert.Empty(Linha(janela, "adicionarButton", "1", "", "2", "", ""));
				// Rows are LancamentoGradeContabil objects, so the entry is picked by its debit
				// account; Alterar then changes its credit from 3 to 2.
				Apoio.Seleciona(Lancamentos(janela), "grid", r => ((LancamentoGradeContabil)r).ContaDebito.Id == 4);
				Assert.Empty(Linha(janela, "alterarButton", "1", "1", "4", "2", "3"));
				Apoio.Seleciona(Lancamentos(janela), "grid", r => ((LancamentoGradeContabil)r).ContaDebito.Id == 2);
				// Removing the debit-2 entry leaves the single entry the second run expects.
				Apoio.Clica(Apoio.Campo<Button>(Lancamentos(janela), "removerButton"));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Apoio.Programa(global::FPGrdCon.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// The new grid took code 2, the code Incluir suggested; this run is a new program,
				// so every value here comes from what ClicaOk saved.
				GradeContabil grade = Apoio.Registros<GradeContabil>(janela).Single(g => g.Codigo == 2);
				Assert.Equal(TipoGradeContabil.CentroCusto, grade.Tipo);
				LancamentoGradeContabil lcto = grade.Lancamentos.Single();
				// Order follows Linha's arguments: value item 1, classification 1, debit 4, credit
				// 2 (after Alterar), history 3.
				Assert.Equal(new uint[] { 1, 1, 4, 2, 3 }, new uint[] { lcto.IdValorContabil, lcto.IdClassificar, lcto.ContaDebito.Id, lcto.ContaCredito.Id, lcto.IdHistorico });
			});
		}

		/// <summary>Job c: Novo Código renumbers the grid, entries kept.</summary>
		[Fact]
		public void NovoCodigoRenumera()
		{
			// The data folder path is kept so the saved XML can be read after the program ends.
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPGrdCon.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((GradeContabil)r).Codigo == 1);
				Apoio.Digita(janela, "novoCodigoTextBox", "7");
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			// Single holds because the data has one grid; renumbering to 7 keeps its three
			// lancamento elements.
			XElement grade = XDocument.Load(Path.Combine(dados, "0001", "gradesContabeis.xml")).Root.Elements().Single();
			Assert.Equal("7", (string)grade.Attribute("codigo"));
			Assert.Equal(3, grade.Elements("lancamento").Count());
		}

		/// <summary>Job e: Filtro opens the control's filter form and the list keeps the grids that match.</summary>
		[Fact]
		public void FiltroPorDescricao()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPGrdCon.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// The list is checked only after the last filter, "mensal", which matches grid 1's
				// description.
				foreach (string descricao in new[] { "quinzenal", "mensal" })
					Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "filtrarMenuItem").PerformClick(), dialogo =>
					{
						((TextBox)dialogo.Controls.Find("grdcon_desc", true)[0]).Text = descricao;
						((Button)dialogo.AcceptButton).PerformClick();
					});
				Assert.Equal(new[] { "1" }, Codigos(janela));
			});
		}

		/// <summary>
		/// Job f: Verificar inconsistências on a sound grid says none were found; with a synthetic
		/// account, a missing account and a history of another module it lists one finding each.
		/// </summary>
		[Fact]
		public void VerificaInconsistencias()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPGrdCon.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((GradeContabil)r).Codigo == 1);
				// The message carries a "\n" before the quoted code and description.
				Assert.Equal(new[] { "Não foram encontradas inconsistências na grade contábil \n'1 - Folha mensal'." },
					Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "verificarInconsistenciasMenuItem").PerformClick()));
			});
			string caminho = Path.Combine(dados, "0001", "gradesContabeis.xml");
			XDocument xml = XDocument.Load(caminho);
			// The first grid's first entry gets debit 1, credit 50 and history 1, so each change
			// yields one of the three findings asserted at the end, in debit, credit, history
			// order.
			XElement lcto = xml.Root.Element("grade").Element("lancamento");
			lcto.SetAttributeValue("debito", "1");
			lcto.SetAttributeValue("credito", "50");
			lcto.SetAttributeValue("historico", "1");
			xml.Save(caminho);
			Apoio.Programa(global::FPGrdCon.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((GradeContabil)r).Codigo == 1);
				// Stays null unless the callback runs; with no dialog, the final assertion fails.
				string[] mensagens = null;
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "verificarInconsistenciasMenuItem").PerformClick(), dialogo =>
				{
					// Column 4 of ocorrenciasGrid holds each finding's message text.
					mensagens = Apoio.Grade(dialogo, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[4].Value).ToArray();
					dialogo.Close();
				});
				Assert.Equal(new[] { "A conta débito '3 - Despesas' não é analítica.", "A conta crédito 50 não existe no plano de contas.", "O histórico '1 - Troca de escala por *' não é um histórico da folha." }, mensagens);
			});
		}
	}
}
