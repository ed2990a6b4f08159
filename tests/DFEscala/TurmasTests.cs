/*
 * Tests the crews tab and the activation history of the schedules' window, each starting from
 * fresh data. The first follows how adding, changing and removing crews moves the enabled state of
 * the 210-hour divisor checkbox, and how a new schedule start date rebuilds the single crew. The
 * others save activation and inactivation dates, check the list's Inativo column, and show that
 * equal dates block the whole save; a second program start reads the stored schedules back to
 * prove what was and was not written.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFEscala
{
	public class TurmasTests
	{
		/// <summary>
		/// Job: Adicionar proposes the next crew (Turma 2) and makes a rotation schedule, which
		/// enables the 210-hour divisor; Alterar changes a crew's start; Remover takes it out (the
		/// last crew is refused); a new start date rebuilds the single crew; OK saves the crews.
		/// </summary>
		[Fact]
		public void AdicionaAlteraERemoveTurmas()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				// Schedule 1 starts with Turma 1 alone, from 01/01/2024, so the divisor is
				// disabled and the combo proposes Turma 2.
				Tela.Seleciona(janela, 1);
				Tela.Aba(janela, 2);
				CheckBox divisor = Apoio.Campo<CheckBox>(janela, "divisor210CheckBox");
				Assert.False(divisor.Enabled);
				Assert.Equal(TipoTurma.Turma2, Apoio.Campo<TipoTurmaComboBox>(janela, "tipoTurmaComboBox").TipoTurmaSelecionado);
				Apoio.Digita(janela, "dataInicioTurmaTextBox", Tela.Data(2024, 1, 3));
				Assert.Empty(Apoio.Clica(janela, "adicionarTurmasButton"));
				Assert.True(divisor.Enabled);

				// The crew row must be selected in turmasGrid before Alterar or Remover acts on
				// it.
				Apoio.Seleciona(janela, "turmasGrid", r => ((Escala.TurmaEscala)r).TipoTurma == TipoTurma.Turma2);
				Apoio.Digita(janela, "dataInicioTurmaTextBox", Tela.Data(2024, 1, 4));
				Assert.Empty(Apoio.Clica(janela, "alterarTurmasButton"));
				Assert.Equal(new[] { "Turma 1 | 01/01/2024", "Turma 2 | 04/01/2024" }, Tela.Linhas(janela, "turmasGrid"));

				Apoio.Seleciona(janela, "turmasGrid", r => ((Escala.TurmaEscala)r).TipoTurma == TipoTurma.Turma2);
				Assert.Empty(Apoio.Clica(janela, "removerTurmasButton"));
				Assert.False(divisor.Enabled);
				Apoio.Seleciona(janela, "turmasGrid", r => ((Escala.TurmaEscala)r).TipoTurma == TipoTurma.Turma1);
				// With only Turma 1 left, removal is refused with this message.
				Assert.Equal(new[] { "A escala deve possuir ao menos uma turma." }, Apoio.Clica(janela, "removerTurmasButton"));

				Tela.Aba(janela, 0);
				// Changing the schedule's start date replaces the crews with a single Turma 1
				// starting on that date.
				Apoio.Digita(janela, "dataInicioTextBox", Tela.Data(2024, 2, 5));
				Assert.Equal(new[] { "Turma 1 | 05/02/2024" }, Tela.Linhas(janela, "turmasGrid"));
				Assert.Empty(Apoio.ClicaOk(janela));
				Escala.TurmaEscala turma = Tela.Escala(janela, 1).GetTurmasEscala().Single();
				Assert.Equal(new DateTime(2024, 2, 5), turma.DataInicio);
			});
		}

		/// <summary>Job: the activation dates are saved with the schedule and the list shows it inactive; equal dates are refused.</summary>
		[Fact]
		public void GravaAtivacaoEInativacao()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Seleciona(janela, 2);
				HistoricoAtivacaoUserControl historico = Apoio.Campo<HistoricoAtivacaoUserControl>(janela, "historicoAtivacaoUserControl");
				Apoio.Digita(Apoio.Campo<TextBox>(historico, "ativacaoTextBox"), Tela.Data(2024, 1, 1));
				Apoio.Digita(Apoio.Campo<TextBox>(historico, "inativacaoTextBox"), Tela.Data(2024, 6, 30));
				Assert.Empty(Apoio.ClicaOk(janela));
				// Row index 1 is schedule 2; it ends in "Sim" once it has an inactivation date.
				Assert.EndsWith("| Sim", Tela.Linhas(janela, "wkGrid")[1]);

				Tela.Seleciona(janela, 1);
				Apoio.Digita(Apoio.Campo<TextBox>(historico, "ativacaoTextBox"), Tela.Data(2024, 1, 1));
				Apoio.Digita(Apoio.Campo<TextBox>(historico, "inativacaoTextBox"), Tela.Data(2024, 1, 1));
				Assert.Equal(new[] { "As datas de ativação e de inativação não podem ser iguais." }, Apoio.ClicaOk(janela));
			});
			Tela.Programa(janela =>
			{
				// Read after a restart: two history entries for schedule 2, none for schedule 1,
				// whose save was refused.
				Assert.Equal(new[] { "01/01/2024 True", "30/06/2024 False" },
					Tela.Escala(janela, 2).GetHistoricosAtivacao().Select(h => h.Data.ToString("dd/MM/yyyy") + " " + h.Ativo));
				Assert.Empty(Tela.Escala(janela, 1).GetHistoricosAtivacao());
			});
		}

		/// <summary>Job: OK on refused activation dates saves nothing of the schedule.</summary>
		[Fact]
		public void DatasDeAtivacaoRecusadasNaoGravamEscala()
		{
			Apoio.NovosDados();
			// Kept outside the lambda so the text before the edit can be compared after the
			// restart.
			string descricao = null;
			Tela.Programa(janela =>
			{
				Tela.Seleciona(janela, 1);
				descricao = Apoio.Campo<TextBox>(janela, "descricaoTextBox").Text;
				Apoio.Digita(janela, "descricaoTextBox", "Não gravada");
				HistoricoAtivacaoUserControl historico = Apoio.Campo<HistoricoAtivacaoUserControl>(janela, "historicoAtivacaoUserControl");
				Apoio.Digita(Apoio.Campo<TextBox>(historico, "ativacaoTextBox"), Tela.Data(2024, 1, 1));
				Apoio.Digita(Apoio.Campo<TextBox>(historico, "inativacaoTextBox"), Tela.Data(2024, 1, 1));
				Assert.Equal(new[] { "As datas de ativação e de inativação não podem ser iguais." }, Apoio.ClicaOk(janela));
			});
			// The description is unchanged after the restart, so the refused OK stored none of the
			// edited fields.
			Tela.Programa(janela => Assert.Equal(descricao, Tela.Escala(janela, 1).Descricao));
		}
	}
}
