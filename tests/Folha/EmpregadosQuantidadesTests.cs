/*
 * Drives Folha's report choice windows from its menu on a fresh copy of the sample data. For each
 * window it checks the refusal message and then the rows of the print preview. Item does the
 * shared work: it clicks the given menu item once with the errado setup, expecting no preview and
 * collecting the refusal, then once with the preenche setup, returning the preview rows. Data and
 * Empregados fill the date boxes and the employee selection that those setups use. The Exibir test
 * alone drives its dialog directly and reads the dialog's list view instead of a preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>
	/// Relatórios > Operacionais > Empregados (Documentos, Etiquetas, Revezamento, Relação de Filhos), Autônomos and Terceiros'
	/// Informativos, Quantidade de Empregados > Situação, Resumo de Quantidades and Exibir > Resumo de Quantidades:
	/// each from its item of Folha's menu on the sample company, its window answered once with a harmless mistake
	/// (refused with its message) and once filled.
	/// </summary>
	public class EmpregadosQuantidadesTests
	{
		/// <summary>
		/// Clicks the menu item of Folha's window twice: the choice window first left as errado leaves it (its OK refused,
		/// the message returned in mensagens), then filled by preenche; returns the print preview's lines.
		/// </summary>
		private static List<string[]> Item(string menuItem, Action<SelecaoLeiauteForm> errado, Action<SelecaoLeiauteForm> preenche, out List<string> mensagens)
		{
			// Set inside the Folha callback by the second click, and declared out here so it can
			// be returned once Tela.Folha has come back.
			List<string[]> linhas = null;
			// An out parameter cannot be used inside a lambda, so the refusals are gathered in
			// this local and copied to mensagens at the end.
			List<string> recusas = new List<string>();
			// Each call works on a new copy of the sample data, so what one test's clicks write
			// does not reach another test.
			Apoio.NovosDados();
			Tela.Folha(janela =>
			{
				Action clica = () => Apoio.Campo<MenuItem>(janela, menuItem).PerformClick();
				// The first click must give no preview (null): the window's OK is expected to be
				// refused, and its message lands in recusas.
				Assert.Null(Tela.Linhas(clica, f => errado((SelecaoLeiauteForm)f), recusas));
				// The second click on the same menu item, with the window filled by preenche; its
				// preview rows become the result.
				linhas = Tela.Linhas(clica, f => preenche((SelecaoLeiauteForm)f));
			});
			mensagens = recusas;
			return linhas;
		}

		/// <summary>
		/// Searches child controls at any depth for the named DataTextBox; Single fails the test if
		/// the name is missing or found twice.
		/// </summary>
		private static void Data(Form janela, string campo, DateTime data)
		{
			((DataTextBox)janela.Controls.Find(campo, true).Single()).Data = data;
		}

		/// <summary>
		/// Replaces the window's employee selection with exactly these codes, e.g. 1, 2, 5 for Ana,
		/// Bruno and Elisa in the labels test.
		/// </summary>
		private static void Empregados(SelecaoLeiauteForm janela, params uint[] ids)
		{
			janela.SelecaoFuncionariosControl.Selecionados = ids;
		}

		/// <summary>
		/// Autonomous workers and labour-case third parties share one check: an empty window is
		/// refused with its own message, then code 1 gives one row and a Total of 1.
		/// </summary>
		[Theory]
		[InlineData("relOperAutInformativosMenuItem", "Fernanda Alves", "02/05/2022", "2", "Nenhum autônomo foi selecionado.")]
		[InlineData("relOperTerProcTrabInformativosMenuItem", "Eduardo Pires", "01/03/2023", "0", "Nenhum terceiro foi selecionado.")]
		public void InformativosListamAsPessoasDoCadastro(string menuItem, string nome, string admissao, string dependentesIR, string recusa)
		{
			List<string> mensagens;
			List<string[]> linhas = Item(menuItem, f => { }, f => Empregados(f, 1), out mensagens);
			Assert.Equal(new[] { recusa }, mensagens);
			// Columns 0, 1, 3 and 8 of the first row hold the code, name, admission date and IR
			// dependants.
			Assert.Equal(new[] { "1", nome, admissao, dependentesIR }, new[] { linhas[0][0], linhas[0][1], linhas[0][3], linhas[0][8] });
			Assert.Equal(new[] { "Total", "1" }, linhas[1].Take(2));
		}

		[Fact]
		public void DocumentosTrazemOsDocumentosDoEmpregado()
		{
			List<string> mensagens;
			List<string[]> linhas = Item("relOperEmprDocumentosMenuItem", f => { }, f => Empregados(f, 2), out mensagens);
			Assert.Equal(new[] { "Selecione pelo menos um empregado." }, mensagens);
			// Single also asserts that employee 2 alone yields exactly one row.
			Assert.Equal(new[] { "2", "Bruno Lima", "52998224725", "13045678902", "1234567", "01/02/2008", "7654321 SSP/PR", "", "V123456-7 até 30/09/2027" }, linhas.Single());
		}

		[Fact]
		public void EtiquetasDosAdmitidosNoPeriodoComOEndereco()
		{
			List<string> mensagens;
			List<string[]> linhas = Item("relOperEmprEtiquetasMenuItem", f =>
			{
				// Same employees, but with the dates swapped so the start falls after the end,
				// which the window refuses.
				Empregados(f, 1, 2, 5);
				Data(f, "dataInicialTextBox", new DateTime(2025, 12, 31));
				Data(f, "dataFinalTextBox", new DateTime(2021, 1, 1));
			}, f =>
			{
				Empregados(f, 1, 2, 5);
				Data(f, "dataInicialTextBox", new DateTime(2021, 1, 1));
				Data(f, "dataFinalTextBox", new DateTime(2025, 12, 31));
			}, out mensagens);
			Assert.Equal(new[] { "A data inicial não pode ser maior que a final." }, mensagens);
			// Employee 1 is selected yet absent, so the admission period leaves her out; Elisa's
			// row keeps its four address columns empty.
			Assert.Equal(new[] { new[] { "2", "Bruno Lima", "Rua XV de Novembro, 1200, Apto 31", "Centro", "80020-310", "Curitiba/PR" }, new[] { "5", "Elisa Prado", "", "", "", "" } }, linhas);
		}

		[Fact]
		public void RevezamentoDaEscalaDeDuasTurmas()
		{
			List<string> mensagens;
			// The employees are chosen but no period is given, so OK is refused with the period
			// message.
			List<string[]> linhas = Item("relOperEmpRevezamentoMenuItem", f => Empregados(f, 1, 2), f =>
			{
				Empregados(f, 1, 2);
				Data(f, "dataInicialTextBox", new DateTime(2026, 12, 1));
				Data(f, "dataFinalTextBox", new DateTime(2026, 12, 2));
			}, out mensagens);
			Assert.Equal(new[] { "Informe o período do revezamento." }, mensagens);
			// Each day gives one row per team, with cells joined by spaces. The team that is off
			// reads Folga, and only the team that holds Bruno names him. Ana, although selected,
			// never appears.
			Assert.Equal(new[]
			{
				"2 - 12x36 01/12/2026 Turma 1 Folga Bruno Lima", "2 - 12x36 01/12/2026 Turma 2 14:00-18:00 19:00-22:48 ",
				"2 - 12x36 02/12/2026 Turma 1 14:00-18:00 19:00-22:48 Bruno Lima", "2 - 12x36 02/12/2026 Turma 2 Folga "
			}, linhas.Select(l => string.Join(" ", l)));
		}

		[Fact]
		public void RelacaoDeFilhosComAsIdades()
		{
			List<string> mensagens;
			List<string[]> linhas = Item("relRelacaoFilhosMenuItem", f => { }, f =>
			{
				Empregados(f, 1, 2);
				Data(f, "dataBaseTextBox", new DateTime(2026, 12, 31));
			}, out mensagens);
			Assert.Equal(new[] { "Nenhum empregado foi selecionado." }, mensagens);
			// Ages are taken at the base date 31/12/2026: Pedro, born 10/08/2013, is 13 and Lia,
			// born 01/03/2022, is 4. Only Ana's children appear, although Bruno is selected too.
			Assert.Equal(new[]
			{
				"1 Ana Souza Pedro Souza Filho(a) 10/08/2013 13 Sim Não", "1 Ana Souza Lia Souza Filho(a) 01/03/2022 4 Sim Não", "Total 2      "
			}, linhas.Select(l => string.Join(" ", l)));
		}

		[Fact]
		public void QuantidadeDeEmpregadosPorSituacao()
		{
			List<string> mensagens;
			// Situations as of 11/03/2026: four employees at work and Bruno on medical leave, five
			// in all.
			List<string[]> linhas = Item("relatoriosFuncionariosPorSituacaoMenuItem", f => { }, f => Data(f, "dataTextBox", new DateTime(2026, 3, 11)), out mensagens);
			Assert.Equal(new[] { "Informe a data das situações." }, mensagens);
			Assert.Equal(new[]
			{
				new[] { "Trabalho", "4", "Ana Souza, Carla Mendes, Diego Ramos, Elisa Prado" }, new[] { "Licença médica", "1", "Bruno Lima" }, new[] { "Total", "5", "" }
			}, linhas);
		}

		[Fact]
		public void ResumoDeQuantidadesDoMes()
		{
			List<string> mensagens;
			List<string[]> linhas = Item("relOperResumoQuantidadesMenuItem", f => { },
				f => ((CompetenciaTextBox)f.Controls.Find("competenciaTextBox", true).Single()).Competencia = new WK.Competencia(3, 2026), out mensagens);
			Assert.Equal(new[] { "A competência deve ser informada." }, mensagens);
			// Only column 1 of each of the eleven rows, the quantities for 03/2026, is compared.
			Assert.Equal(new[] { "5", "0", "1", "4", "1", "0", "0", "2", "1", "1", "1" }, linhas.Select(l => l[1]));
		}

		/// <summary>Exibir > Resumo de Quantidades: the month typed, Exibir lists its quantities; an empty month is refused.</summary>
		[Fact]
		public void ExibirResumoDeQuantidades()
		{
			List<string> mensagens = null;
			string[] quantidades = null;
			Apoio.NovosDados();
			Tela.Folha(janela => mensagens = Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirResumoQuantidadesMenuItem").PerformClick(), dialogo =>
			{
				CompetenciaTextBox competencia = Apoio.Campo<CompetenciaTextBox>(dialogo, "competenciaTextBox");
				// MinValue leaves the month empty, so the first Exibir is refused; that refusal is
				// the only message ComDialogos returns.
				competencia.Competencia = WK.Competencia.MinValue;
				Apoio.Clica(dialogo, "exibirButton");
				competencia.Competencia = new WK.Competencia(1, 2026);
				Apoio.Clica(dialogo, "exibirButton");
				// Each row is read as its label plus the text of subitem 1, its quantity.
				quantidades = Apoio.Campo<ListView>(dialogo, "quantidadesListView").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray();
				// Exibir leaves the dialog open after listing, so it is closed here.
				dialogo.Close();
			}));
			Assert.Equal(new[] { "A competência deve ser informada." }, mensagens);
			Assert.Equal(new[] { "Empregados no início do mês 5", "Admitidos no mês 0", "Demitidos no mês 0", "Empregados no fim do mês 5", "Afastados no mês 0",
				"Em férias no mês 1", "Estagiários 0", "Dependentes de salário-família 2", "Dependentes de IR 1", "Autônomos 1", "Terceiros de processo trabalhista 1" }, quantidades);
		}
	}
}
