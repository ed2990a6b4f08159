/*
 * Drives the DFProg window to check how an employee's shift schedule is included, changed, deleted
 * and cleared, and how the schedule type and the payroll installation shape the form's fields.
 * Each test gets a fresh data folder from Apoio.NovosDados. Three tests first delete
 * instalacao.xml from that folder, which is the case where Escala is offered; the sample
 * installation, which has the payroll, offers only Horário. Tela.Empregado and Tela.Seleciona
 * choose the employee and one of that employee's schedules. A second run of Apoio.Programa reads
 * back through Tela.Gravadas what the first run saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DFProg
{
	public class EdicaoTests
	{
		/// <summary>
		/// Incluir and OK with the form's validators (Empregado, Tipo, Nova Escala, Turma), then a
		/// new shift schedule with its history and complement is saved for the
		/// employee chosen in the tree, and is there when the program starts again.
		/// </summary>
		[Fact]
		public void IncluiProgramacaoComValidadores()
		{
			// An installation without the payroll, which offers Escala.
			File.Delete(Path.Combine(Apoio.NovosDados(), "instalacao.xml"));
			Apoio.Programa(global::DFProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Empregado(janela, "Bruno Lima");
				// Schedule 3 is chosen before Incluir, so the empty Empregado field checked below
				// shows that inclusion starts from blank fields.
				Tela.Seleciona(janela, 3);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "funcionariosTextBox").Text);
				// Each OK reports a single message even though later fields are still empty. The
				// steps below therefore fill one field at a time and expect the next message:
				// Empregado, Tipo, Nova Escala, then Turma.
				Assert.Equal(new[] { "Campo \"Empregado\" deve ser informado." }, Apoio.ClicaOk(janela));

				Apoio.Digita(janela, "funcionariosTextBox", "2");
				// Typing employee code 2 fills the label with that employee's name, which is the
				// same Bruno Lima chosen in the tree.
				Assert.Equal("Bruno Lima", Apoio.Campo<Label>(janela, "funcionarioDescricaoLabel").Text);
				Assert.Equal(new[] { "Campo \"Tipo\" deve ser informado." }, Apoio.ClicaOk(janela));

				// Choosing Escala is what makes Nova Escala required. With Horário the required
				// field is Novo Horário instead, as TipoEscolheCamposEValidadores checks.
				Apoio.Campo<TipoProgramacaoComboBox>(janela, "tipoProgramacaoComboBox").TipoProgramacaoSelecionado = TipoProgramacao.Escala;
				Assert.Equal(new[] { "Campo \"Nova Escala\" deve ser informado." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "escalaTextBox", "1");
				Assert.Equal("5x2 - segunda a sexta", Apoio.Campo<Label>(janela, "escalaDescricaoLabel").Text);
				Assert.Equal(new[] { "Campo \"Turma\" deve ser informado." }, Apoio.ClicaOk(janela));
				Apoio.Campo<TipoTurmaComboBox>(janela, "tipoTurmaComboBox").TipoTurmaSelecionado = TipoTurma.Oficial;

				Apoio.Campo<DataTextBox>(janela, "dataIniTextBox").Data = new DateTime(2024, 7, 1);
				Apoio.Campo<DataTextBox>(janela, "dataFimTextBox").Data = new DateTime(2024, 7, 31);
				// Choosing history 1 fills the complement with its text, "Troca de escala por ".
				// The ending typed after it, "folguista", is read back later as the complement's
				// only item.
				Apoio.Digita(janela, "historicoTextBox", "1");
				TextBox complemento = Apoio.Campo<TextBox>(janela, "complementoTextBox");
				Assert.Equal("Troca de escala por ", complemento.Text);
				complemento.Text = "Troca de escala por folguista";
				Assert.Empty(Apoio.ClicaOk(janela));
				// After a successful OK the editor is still in inclusion, ready for another new
				// schedule.
				Assert.True(((RadarDataForm)janela).Editor.EmInclusao);
				// The first column of the list now has three rows: the two schedules that were
				// already there and the new one.
				Assert.Equal(new[] { "Vários", "2", "2" }, Tela.Linhas(janela).Select(l => l[0]));
			});
			Apoio.Programa(global::DFProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// The new schedule gets Id 4, after the three schedules of the sample data.
				// AlteraExcluiELimpa shows those are Ids 1 to 3.
				Programacao nova = Tela.Gravadas().Single(p => p.Id == 4);
				Assert.Equal(TipoProgramacao.Escala, nova.Tipo);
				Assert.Equal((ushort)1, nova.IdEscala);
				Assert.Equal(TipoTurma.Oficial, nova.TipoTurmaEscala);
				// The list of employees holds only 2, the code typed in funcionariosTextBox.
				Assert.Equal(new uint[] { 2 }, nova.IdsFuncionarios);
				Assert.Equal(new DateTime(2024, 7, 31), nova.DataFinal);
				Assert.Equal((ushort)1, nova.IdHistorico);
				Assert.Equal(new[] { "folguista" }, nova.ComplementoHistorico.Itens);
			});
		}

		/// <summary>
		/// A schedule chosen in the employee's list shows its horário, history and complements;
		/// changed, OK saves it; Excluir asks first and deletes only on Sim; Limpar empties the
		/// fields; all for good.
		/// </summary>
		[Fact]
		public void AlteraExcluiELimpa()
		{
			// An installation without the payroll, which offers Escala.
			File.Delete(Path.Combine(Apoio.NovosDados(), "instalacao.xml"));
			Apoio.Programa(global::DFProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Empregado(janela, "Bruno Lima");
				Tela.Seleciona(janela, 3);
				// Schedule 3 of the sample data is a Horário, so the horário box is shown and the
				// escala box is hidden.
				Assert.Equal("Horário", Apoio.Campo<ComboBox>(janela, "tipoProgramacaoComboBox").Text);
				Assert.True(Apoio.Campo<HorarioTextBox>(janela, "horarioTextBox").Visible);
				Assert.False(Apoio.Campo<EscalaTextBox>(janela, "escalaTextBox").Visible);
				Assert.Equal("08:00-12:00 13:00-17:48", Apoio.Campo<Label>(janela, "horarioDescricaoLabel").Text);
				TextBox complemento = Apoio.Campo<TextBox>(janela, "complementoTextBox");
				// The dates in the complement text become the complement's items. The edited text
				// is read back after the restart as the items 03/06 and 05/07.
				Assert.Equal("Horário de 03/06 a 28/06", complemento.Text);
				complemento.Text = "Horário de 03/06 a 05/07";
				Apoio.Campo<DataTextBox>(janela, "dataFimTextBox").Data = new DateTime(2024, 7, 5);
				Assert.Empty(Apoio.ClicaOk(janela));

				Tela.Seleciona(janela, 2);
				string pergunta = "Tem certeza que deseja excluir esta programação?";
				// Answering No must leave all three schedules saved. The same question is then
				// answered Yes.
				Assert.Equal(new[] { pergunta }, Apoio.Responde(Apoio.Comandos(janela).ExcluirCommand.Execute, DialogResult.No));
				Assert.Equal(3, Tela.Gravadas().Length);
				Assert.Equal(new[] { pergunta }, Apoio.Responde(Apoio.Comandos(janela).ExcluirCommand.Execute, DialogResult.Yes));
				// After schedule 2 is deleted, the employee's list has a single row.
				Assert.Equal(new[] { "2" }, Tela.Linhas(janela).Select(l => l[0]));

				Tela.Seleciona(janela, 3);
				// Limpar runs on a chosen schedule so that filled fields are emptied. It is not
				// followed by OK, so schedule 3 keeps the change saved above.
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "funcionariosTextBox").Text + Apoio.Campo<TextBox>(janela, "horarioTextBox").Text
					+ Apoio.Campo<TextBox>(janela, "dataIniTextBox").Text + complemento.Text);
			});
			Apoio.Programa(global::DFProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Ids 1 and 3 remain, so the No answer deleted nothing and the Yes answer deleted
				// only schedule 2.
				Assert.Equal(new uint[] { 1, 3 }, Tela.Gravadas().Select(p => p.Id));
				Programacao alterada = Tela.Gravadas().Single(p => p.Id == 3);
				Assert.Equal(new DateTime(2024, 7, 5), alterada.DataFinal);
				Assert.Equal(new[] { "03/06", "05/07" }, alterada.ComplementoHistorico.Itens);
				// IdHorario is still 1, because only the end date and the complement were changed.
				Assert.Equal((ushort)1, alterada.IdHorario);
			});
		}

		/// <summary>
		/// The rule of the type: Horário shows and requires Novo Horário and fixes the class at
		/// Normal; Escala shows Nova Escala and lets the class be chosen.
		/// </summary>
		[Fact]
		public void TipoEscolheCamposEValidadores()
		{
			// An installation without the payroll, which offers Escala.
			File.Delete(Path.Combine(Apoio.NovosDados(), "instalacao.xml"));
			Apoio.Programa(global::DFProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Only an employee is typed, so each OK below fails on the field that belongs to
				// the chosen type.
				Apoio.Digita(janela, "funcionariosTextBox", "1");
				TipoProgramacaoComboBox tipo = Apoio.Campo<TipoProgramacaoComboBox>(janela, "tipoProgramacaoComboBox");
				TipoTurmaComboBox turma = Apoio.Campo<TipoTurmaComboBox>(janela, "tipoTurmaComboBox");
				tipo.TipoProgramacaoSelecionado = TipoProgramacao.Horario;
				Assert.Equal("Novo Horário:", Apoio.Campo<Label>(janela, "novoTipoLabel").Text);
				Assert.False(Apoio.Campo<EscalaTextBox>(janela, "escalaTextBox").Visible);
				// With Horário the class combo is disabled and held at Normal.
				Assert.False(turma.Enabled);
				Assert.Equal(TipoTurma.Normal, turma.TipoTurmaSelecionado);
				Assert.Equal(new[] { "Campo \"Novo Horário\" deve ser informado." }, Apoio.ClicaOk(janela));

				tipo.TipoProgramacaoSelecionado = TipoProgramacao.Escala;
				Assert.Equal("Nova Escala:", Apoio.Campo<Label>(janela, "novoTipoLabel").Text);
				Assert.False(Apoio.Campo<HorarioTextBox>(janela, "horarioTextBox").Visible);
				Assert.True(turma.Enabled);
				Assert.Equal(new[] { "Campo \"Nova Escala\" deve ser informado." }, Apoio.ClicaOk(janela));
			});
		}

		/// <summary>With the payroll installed (the sample installation), a new schedule is a Horário and Escala is not offered.</summary>
		[Fact]
		public void ComFolhaInstaladaProgramacaoEHorario()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				TipoProgramacaoComboBox tipo = Apoio.Campo<TipoProgramacaoComboBox>(janela, "tipoProgramacaoComboBox");
				Assert.Equal(TipoProgramacao.Horario, tipo.TipoProgramacaoSelecionado);
				// Escala is looked for by its description, because the combo's items are compared
				// as text.
				Assert.DoesNotContain(tipo.Items.Cast<object>(), i => i.ToString() == EnumHelper.GetDescricao(TipoProgramacao.Escala));
			});
		}

		/// <summary>Recortar, Copiar and Colar of the Editar menu act on the focused field.</summary>
		[Fact]
		public void RecortaCopiaEColaNoCampo()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				TextBox empregados = Apoio.Campo<TextBox>(janela, "funcionariosTextBox");
				TextBox complemento = Apoio.Campo<TextBox>(janela, "complementoTextBox");
				empregados.Text = "1, 2";
				// Each Focus call sets the field that the Editar commands act on.
				empregados.Focus();
				empregados.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				complemento.Focus();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				empregados.Focus();
				// "1, 2" was copied and pasted into the empty complement. Cutting the first three
				// characters, "1, ", leaves "2" in the employee field. Pasting them at the end of
				// the complement turns "1, 2" into "1, 21, ".
				empregados.Select(0, 3);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				complemento.Focus();
				complemento.Select(complemento.TextLength, 0);
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("2", empregados.Text);
				Assert.Equal("1, 21, ", complemento.Text);
			});
		}
	}
}
