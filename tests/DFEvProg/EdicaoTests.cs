/*
 * Drives the program's main window through the Apoio and Tela helpers to check the per-employee
 * entry, reached through Entrada, and the list's Editar commands. Each test starts from new data,
 * opens the company and picks the per-employee mode. ClicaOk returns the messages the OK click
 * raised, so a test compares them with the expected texts, or asserts none. The second test starts
 * the program again so that the change and the deletion are checked as read back from the stored
 * data.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DFEvProg
{
	public class EdicaoTests
	{
		private static object Entrada(Form janela)
		{
			return Tela.Controle<object>(janela, "lancamentoTodosUserControl", "empregadoUserControl");
		}

		private static System.Collections.Generic.List<string> ClicaOk(Form janela)
		{
			return Apoio.Clica(Tela.Controle<Button>(janela, "lancamentoTodosUserControl", "okLanctoButton"));
		}

		/// <summary>
		/// Standard commands, Incluir and OK with the validators the per-employee entry declares:
		/// no employee, a start at or before the lock month, an end before the start, no payroll
		/// type and no pay item are each refused, and nothing is saved.
		/// </summary>
		[Fact]
		public void ValidadoresRecusamLancamentoInvalido()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Modo(janela, "cadastrosEvtProgEmpMenuItem");
				object uc = Entrada(janela);
				// Each case holds the field to break, the value typed into it, and the one message
				// OK must then raise.
				string[][] casos =
				{
					new[] { "funcionarioTextBox", "", "Campo \"Empregado\" deve ser informado." },
					new[] { "compInicialTextBox", "12/2023", "Competência inicial deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais (12/2023)." },
					new[] { "compFinalTextBox", "01/2026", "Competência final deve ser igual ou maior que a competência inicial." },
					new[] { "tipoFolhaComboBox", "", "Campo \"Tipo Folha\" deve ser informado." },
					new[] { "eventoTextBox", "", "Nenhuma rubrica programada foi informada." },
				};
				foreach (string[] caso in casos)
				{
					// Every pass first fills a valid entry (employee 1, 02/2026 to 03/2026,
					// Mensal) and then breaks only the named field, so each case expects one
					// message.
					Tela.Menu(janela, "editarIncluirMenuItem");
					Apoio.Digita(Apoio.Campo<FuncionarioTextBox>(uc, "funcionarioTextBox"), "1");
					Apoio.Digita(Apoio.Campo<CompetenciaTextBox>(uc, "compInicialTextBox"), "02/2026");
					Apoio.Digita(Apoio.Campo<CompetenciaTextBox>(uc, "compFinalTextBox"), "03/2026");
					Apoio.Campo<TipoFolhaComboBox>(uc, "tipoFolhaComboBox").TipoFolhaSelecionado = TipoFolha.Mensal;
					// The payroll type is broken by selecting Nenhum instead of typing, because
					// that field is a combo box.
					if (caso[0] == "tipoFolhaComboBox")
						Apoio.Campo<TipoFolhaComboBox>(uc, caso[0]).TipoFolhaSelecionado = TipoFolha.Nenhum;
					else if (caso[0] != "eventoTextBox")
						Apoio.Digita(Apoio.Campo<TextBox>(uc, caso[0]), caso[1]);
					// In the pay item case no item is added, so OK meets an empty item list; in
					// every other case item 1 with value 10 is added first, and adding must raise
					// no message.
					if (caso[0] != "eventoTextBox")
					{
						Apoio.Digita(Apoio.Campo<EventoTextBox>(uc, "eventoTextBox"), "1");
						Apoio.Digita(Apoio.Campo<ValorRegraControl>(uc, "valorCalculoTextBox"), "10");
						Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(uc, "adicionarButton")));
					}
					Assert.Equal(new[] { caso[2] }, ClicaOk(janela));
				}
				// After five refused OKs the count is still four, so no case saved anything.
				Assert.Equal(4, Tela.Gravados().Length);
			});
		}

		/// <summary>
		/// Standard commands on a listed item: chosen in the list and changed, OK saves it; Excluir
		/// asks and deletes the one chosen, both for good; Limpar empties the fields, and Recortar,
		/// Copiar and Colar of the Editar menu act on the focused field.
		/// </summary>
		[Fact]
		public void AlteraExcluiLimpaECopia()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Modo(janela, "cadastrosEvtProgEmpMenuItem");
				object uc = Entrada(janela);
				// Choosing the row of item 2 loads its values into the entry, which the next line
				// checks.
				Tela.Seleciona(janela, Apoio.Registros<EvtosProgramados>(janela).Single(x => x.Id == 2));
				Assert.Equal("Horas extras fixas", Apoio.Campo<WKTextBox>(uc, "observacoesTextBox").Text);
				Apoio.Digita(Apoio.Campo<WKTextBox>(uc, "observacoesTextBox"), "Horas extras de plantão");
				Assert.Empty(ClicaOk(janela));

				Tela.Seleciona(janela, Apoio.Registros<EvtosProgramados>(janela).Single(x => x.Id == 1));
				// Apoio.Responde answers Yes to the confirmation and returns its text, so the
				// deletion goes ahead.
				Assert.Equal(new[] { "Tem certeza que deseja excluir esta rubrica programada?" },
					Apoio.Responde(() => Tela.Menu(janela, "editarExcluirMenuItem"), DialogResult.Yes));
				Assert.DoesNotContain(Apoio.Registros<EvtosProgramados>(janela), x => x.Id == 1);

				TextBox observacoes = Apoio.Campo<WKTextBox>(uc, "observacoesTextBox");
				TextBox competencia = Apoio.Campo<CompetenciaTextBox>(uc, "compFinalTextBox");
				Apoio.Digita(observacoes, "Prêmio");
				Tela.Menu(janela, "editarLimparMenuItem");
				Assert.Equal("", observacoes.Text);

				// The first six characters, "Prêmio", are copied and pasted into the emptied
				// competence field; cutting seven characters, which include the space, leaves
				// "anual".
				observacoes.Text = "Prêmio anual";
				observacoes.Focus();
				observacoes.Select(0, 6);
				Tela.Menu(janela, "editarCopiarMenuItem");
				competencia.Focus();
				competencia.Text = "";
				Tela.Menu(janela, "editarColarMenuItem");
				Assert.Equal("Prêmio", competencia.Text);
				observacoes.Focus();
				observacoes.Select(0, 7);
				Tela.Menu(janela, "editarRecortarMenuItem");
				Assert.Equal("anual", observacoes.Text);
			});
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Modo(janela, "cadastrosEvtProgEmpMenuItem");
				// After the restart item 1 is gone, and items 2 to 4 remain with item 2's new
				// note.
				Assert.Equal(new uint[] { 2, 3, 4 }, Apoio.Registros<EvtosProgramados>(janela).Select(x => x.Id).OrderBy(x => x));
				Assert.Equal("Horas extras de plantão", Apoio.Registros<EvtosProgramados>(janela).Single(x => x.Id == 2).Observacao);
			});
		}
	}
}
