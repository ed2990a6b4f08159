/*
 * Drives FPTab's main window to insert, change, clear and copy tables, and checks that the
 * validators refuse incomplete tables. Some tests start the program a second time on the same data
 * folder to show that the changes were saved. The sample data starts with three tables, so new
 * tables get codes 4 and 5.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using Xunit;

namespace Tests.FPTab
{
	/// <summary>
	/// Each test calls NovosDados once, and a second Programa call reuses that data.
	/// </summary>
	public class EdicaoTests
	{
		/// <summary>
		/// Incluir and OK: a table by periods and a table by values, typed in the form with their
		/// items, are in the list and still there when the program starts again on the same data.
		/// </summary>
		[Fact]
		public void IncluiTabelasDeCadaTipoEContinuaAposReiniciar()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTab.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Incluir clears the form for a new table.
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "nomeTextBox", "Vale refeição");
				Tela.DigitaData(janela, "validadeTextBox", 2026, 12, 31);
				Tela.DigitaData(janela, "inicioPeriodosTextBox", 2026, 1, 1);
				Apoio.Digita(janela, "valorPeriodosTextBox", "25,00");
				// Adding a period with a start date but no end date is accepted.
				Assert.Empty(Apoio.Clica(janela, "adicionarPeriodosButton"));
				Assert.Empty(Apoio.ClicaOk(janela));
				// After OK the form is ready for the next table, so the code field already shows 5
				// while the first table was stored as 4.
				Assert.Equal("5", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);

				// Index 1 switches the form to a table by values, which is read back as
				// TipoTabela.Valor.
				Apoio.Campo<ComboBox>(janela, "tipoTabelaComboBox").SelectedIndex = 1;
				Apoio.Digita(janela, "nomeTextBox", "Prêmio por faixa");
				Apoio.Digita(janela, "terminoValoresTextBox", "2.000,00");
				Apoio.Digita(janela, "valorValoresTextBox", "30,00");
				Assert.Empty(Apoio.Clica(janela, "adicionarValoresButton"));
				Assert.Empty(Apoio.ClicaOk(janela));
				// Three sample tables plus the two new ones.
				Assert.Equal(5, Tela.Linhas(janela, "wkGrid").Length);
			});
			Apoio.EsqueceJanelas();
			// NovosDados is not called again, so this run reads what the first run saved.
			Apoio.Programa(global::FPTab.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tabela periodos = Apoio.Registros<Tabela>(janela).Single(t => t.Id == 4);
				Assert.Equal("Vale refeição", periodos.Nome);
				Assert.Equal(new DateTime(2026, 12, 31), periodos.Validade);
				Assert.Equal(TipoTabela.Periodo, periodos.TipoTabela);
				TabelaItemPeriodo periodo = (TabelaItemPeriodo)periodos.BuscaItensTabela().Single();
				Assert.Equal(new DateTime(2026, 1, 1), periodo.DataInicial);
				// No end date was typed, so the period is stored with DateTime.MinValue.
				Assert.Equal(DateTime.MinValue, periodo.DataFinal);
				Assert.Equal(25m, periodo.Valor);

				Tabela valores = Apoio.Registros<Tabela>(janela).Single(t => t.Id == 5);
				Assert.Equal("Prêmio por faixa", valores.Nome);
				Assert.Equal(TipoTabela.Valor, valores.TipoTabela);
				TabelaItemValores faixa = (TabelaItemValores)valores.BuscaItensTabela().Single();
				// Only the end "2.000,00" was typed, so the band starts at 0 and ends at 2000.
				Assert.Equal(new[] { 0m, 2000m, 30m }, new[] { faixa.ValorInicial, faixa.ValorFinal, faixa.Valor });
			});
		}

		/// <summary>
		/// OK's validators: a table without name or without items is refused and nothing is saved.
		/// </summary>
		[Fact]
		public void ValidadoresRecusamTabelaSemNomeOuSemItens()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTab.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.DigitaData(janela, "inicioPeriodosTextBox", 2026, 1, 1);
				Apoio.Digita(janela, "valorPeriodosTextBox", "10,00");
				Apoio.Clica(janela, "adicionarPeriodosButton");
				// The item was added, so only the missing name is reported.
				Assert.Equal(new[] { "O nome deve ser informado." }, Apoio.ClicaOk(janela));

				Apoio.Digita(janela, "nomeTextBox", "Sem itens");
				Apoio.Seleciona(janela, "periodosGrid", i => true);
				// Removing the only period leaves the table with no items.
				Apoio.Clica(janela, "removerPeriodosButton");
				// The message names the table as it was before the fields were read back.
				Assert.StartsWith("Nenhum item foi incluído na tabela", Apoio.ClicaOk(janela).Single());
				// Neither refusal stored anything: there are still three tables.
				Assert.Equal(3, Apoio.Registros<Tabela>(janela).Length);
			});
		}

		/// <summary>
		/// A table chosen in the list and changed is saved by OK; Limpar empties the fields;
		/// Recortar, Copiar and Colar act on the focused field; Excluir is refused by the module.
		/// </summary>
		[Fact]
		public void AlteraLimpaCopiaERecusaExcluir()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTab.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Choosing table 2 in the list loads its fields into the form.
				Apoio.Seleciona(janela, "wkGrid", r => ((Tabela)r).Id == 2);
				Assert.Equal("2", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Apoio.Digita(janela, "nomeTextBox", "Gratificação");
				// OK on a chosen table changes that record in place rather than adding one.
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal("Gratificação", Apoio.Registros<Tabela>(janela).Single(t => t.Id == 2).Nome);

				TextBox nome = Apoio.Campo<TextBox>(janela, "nomeTextBox");
				TextBox validade = Apoio.Campo<TextBox>(janela, "validadeTextBox");
				Apoio.Digita(janela, "nomeTextBox", "Creche");
				Tela.DigitaData(janela, "validadeTextBox", 2026, 6, 30);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				// Both fields are empty after Limpar.
				Assert.Equal("", nome.Text + validade.Text);

				TextBox valor = Apoio.Campo<TextBox>(janela, "valorPeriodosTextBox");
				nome.Text = "Creche";
				nome.Focus();
				nome.SelectAll();
				// Copy puts "Creche" on the clipboard; paste at the end gives "CrecheCreche";
				// cutting the first six letters leaves "Creche" in both places.
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				nome.Select(nome.TextLength, 0);
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				nome.Select(0, 6);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				Assert.Equal("Creche", nome.Text);
				Assert.Equal("Creche", Clipboard.GetText());

				Apoio.Seleciona(janela, "wkGrid", r => ((Tabela)r).Id == 1);
				Assert.Equal(new[] { "Esta funcionalidade ainda não foi implementada" },
					Apoio.ComDialogos(Apoio.Comandos(janela).ExcluirCommand.Execute));
				Assert.Equal(3, Apoio.Registros<Tabela>(janela).Length);
			});
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::FPTab.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// After the restart the rename of table 2 is still there, and no table was
				// removed.
				Assert.Equal(new[] { "Auxílio creche", "Gratificação", "SELIC" }, Apoio.Registros<Tabela>(janela).Select(t => t.Nome));
			});
		}
	}
}
