/*
 * Fills and saves the individual training form of FPLancTrein, starting each test from new sample
 * data. A test opens the company, includes a record and fills fields across the tabs and the
 * facilitator control, sometimes through the dialogs behind the instructor and institution boxes.
 * It then presses OK and checks the messages. The saving tests start the program again and compare
 * the stored TreinamentoMovimentoEmpregado field by field. The sample data holds two trainings
 * (asserted at 676), so each new record is read back as Id 3.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.FPLancTrein
{
	public class IndividualTests
	{
		/// <summary>
		/// An individual training with the data of every tab (a facilitator without bond: an
		/// institution of the register and an instructor typed in InformacaoInstrutorForm): the
		/// training's type and modality are suggested, and all is read back after a restart.
		/// </summary>
		[Fact]
		public void GravaEReleTreinamentoComTodasAsAbas()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Called before Incluir in each test that moves between tabs.
				Tela.MostraAbas(janela);
				Tela.Menu(janela, "editarIncluirMenuItem");
				Tela.Digita(janela, "funcionarioTextBox", "2");
				// Training 2 fills its type and modality from the register. They are checked
				// before any other field is set, and the stored record keeps them (578).
				Tela.Digita(janela, "treinamentoTextBox", "2");
				Assert.Equal("Externo", Tela.Campo<ComboBox>(janela, "tipoTreinamentoComboBox").Text);
				Assert.Equal("Semipresencial", Tela.Campo<ComboBox>(janela, "tipoModalidadeTreinamentoComboBox").Text);
				Assert.Equal("Trabalho em altura (NR-35)", Tela.Campo<Label>(janela, "treinamentoDescricaoLabel").Text);
				Tela.Digita(janela, "dataInicioTextBox", "04/08/2025");
				Tela.Digita(janela, "dataFimTextBox", "05/08/2025");
				// 04/08/2027 is after the end date 05/08/2025, as the validator shown at 661
				// requires.
				Tela.Digita(janela, "validadeTextBox", "04/08/2027");
				Tela.Digita(janela, "observacaoTextBox", "Turma B");

				Tela.Aba(janela, "facilitadorTabPage");
				UserControl facilitador = Tela.Campo<UserControl>(janela, "responsavelTreinamentoUserControl");
				// Must be checked before typing: without it, the control validates the facilitator
				// as an employee, which gives the message at 670.
				Apoio.Campo<RadioButton>(facilitador, "profSemVinRadioButton").Checked = true;
				Apoio.Digita(Apoio.Campo<TextBox>(facilitador, "terceiroInstituicaoTextBox"), "1");
				TerceiroTextBox instrutor = Apoio.Campo<TerceiroTextBox>(facilitador, "terceiroInstrutorTextBox");
				// The extended button opens the instructor dialog. The handler fills it and
				// presses OK, after which the control's label shows the typed name.
				Apoio.ComDialogos(instrutor.BotaoEstendido.PerformClick, dialogo =>
				{
					Apoio.Campo<TextBox>(dialogo, "nomeTextBox").Text = "Marta Dias";
					// Typed without a mask. Dots and hyphens are stripped on reading back (584),
					// so the stored CPF may carry the mask.
					Apoio.Campo<TextBox>(dialogo, "cpfMascaraTextBox").Text = "52998224725";
					// Typed like the register codes elsewhere; it is read back as IdConselho 2.
					Apoio.Digita(Apoio.Campo<TextBox>(dialogo, "emissorConselhoTextBox"), "2");
					Apoio.Campo<TextBox>(dialogo, "numeroConselhoTextBox").Text = "12345";
					Apoio.Campo<EstadosComboBox>(dialogo, "ufConselhoTextBox").EstadoSelecionado = "SP";
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				});
				Assert.Equal("Marta Dias", Apoio.Campo<Label>(facilitador, "descTercInstrutorLabel").Text);
				// Adding returns no messages and makes this the record's only facilitator, read
				// back at 582.
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(facilitador, "adicionarButton")));

				Tela.Aba(janela, "requisicaoTabPage");
				Tela.Digita(janela, "solicitanteTextBox", "1");
				Tela.Digita(janela, "dataSolicitacaoTextBox", "20/07/2025");
				Tela.Digita(janela, "justificativaTextBox", "Obra nova");
				// Recusado is stored as Autorizado false (585).
				Tela.Campo<RadioButton>(janela, "recusadoRadioButton").Checked = true;
				Tela.Digita(janela, "funcAutRecTextBox", "1");
				Tela.Digita(janela, "dataAutRecTextBox", "25/07/2025");
				Tela.Digita(janela, "motivoTextBox", "Sem verba");
				Tela.Aba(janela, "investimentoTabPage");
				// Decimal comma input: "1200,50" is read back as 1200.5m, and "200,50" as 200.5m.
				Tela.Digita(janela, "valorTextBox", "1200,50");
				Tela.Digita(janela, "subsidioEmpresaTextBox", "1000");
				Tela.Digita(janela, "subsidioEmpregadoTextBox", "200,50");
				Tela.Aba(janela, "aproveitamentoTabPage");
				// The result is chosen by its enum item, not typed.
				Tela.Campo<ComboBox>(janela, "tipoResultadoTreinamentoComboBox1").SelectedItem = TipoResultadoTreinamento.Aprovado;
				Tela.Digita(janela, "notaTextBox", "8,5");
				Tela.Digita(janela, "frequenciaTextBox", "95");
				Assert.Empty(Tela.Ok(janela));
				// The expected code pairs the start date's month and year (08/2025) with the new
				// record's number 3.
				Assert.Contains("08/2025-000003", Tela.Codigos(janela));
			});
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				TreinamentoMovimentoEmpregado t = Apoio.Registros<TreinamentoMovimentoEmpregado>(janela).Single(r => r.Id == 3);
				Assert.Equal(new object[] { 2u, (ushort)2, TipoTreinamento.Externo, TipoModalidadeTreinamento.Semipresencial, "Turma B" },
					new object[] { t.IdFuncionario, t.IdTreinamento, t.TipoTreinamento, t.TipoModalidadeTreinamento, t.Observacao });
				Assert.Equal(new[] { new DateTime(2025, 8, 4), new DateTime(2025, 8, 5), new DateTime(2027, 8, 4), new DateTime(2025, 7, 20), new DateTime(2025, 7, 25) },
					new[] { t.DataInicio, t.DataFim, t.Validade, t.DataSolicitacao, t.DataAutorizacaoRecusa });
				ResponsavelTreinamento r = t.Responsaveis.Single();
				// IdInstrutor stays 0 because the instructor was typed, not taken from a register.
				// The name, CPF and council data are kept on the facilitator instead.
				Assert.Equal(new object[] { TipoProfissionalTreinamento.SemVinculo, 1u, 0u, "Marta Dias", "52998224725", (ushort)2, "12345", "SP" },
					new object[] { r.TipoProfissionalTreinamento, r.IdInstituicao, r.IdInstrutor, r.NomeInstrutor, r.CPF.Replace(".", "").Replace("-", ""), r.IdConselho, r.RegistroConselho, r.UFConselho });
				Assert.Equal(new object[] { 1u, "Obra nova", false, 1u, "Sem verba" },
					new object[] { t.IdSolicitante, t.JustificativaSolicitacao, t.Autorizado, t.IdEmpregadoAutorizouRecusou, t.MotivoAutorizacaoRecusa });
				Assert.Equal(new[] { 1200.5m, 1000m, 200.5m, 8.5m, 95m }, new[] { t.ValorTreinamento, t.SubsidioEmpresa, t.SubsidioEmpregado, t.Nota, t.Frequencia });
				Assert.Equal(TipoResultadoTreinamento.Aprovado, t.TipoResultadoTreinamento);
			});
		}

		/// <summary>
		/// A facilitator added without bond, with an instructor typed in InformacaoInstrutorForm,
		/// then altered to an employee: the typed instructor is not saved with him.
		/// </summary>
		[Fact]
		public void FacilitadorAlteradoParaEmpregadoNaoGuardaOInstrutorDigitado()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.MostraAbas(janela);
				Tela.Menu(janela, "editarIncluirMenuItem");
				Tela.Digita(janela, "funcionarioTextBox", "2");
				Tela.Digita(janela, "treinamentoTextBox", "2");
				Tela.Digita(janela, "dataInicioTextBox", "04/08/2025");
				Tela.Digita(janela, "dataFimTextBox", "05/08/2025");

				Tela.Aba(janela, "facilitadorTabPage");
				UserControl facilitador = Tela.Campo<UserControl>(janela, "responsavelTreinamentoUserControl");
				Apoio.Campo<RadioButton>(facilitador, "profSemVinRadioButton").Checked = true;
				Apoio.Digita(Apoio.Campo<TextBox>(facilitador, "terceiroInstituicaoTextBox"), "1");
				Apoio.ComDialogos(Apoio.Campo<TerceiroTextBox>(facilitador, "terceiroInstrutorTextBox").BotaoEstendido.PerformClick, dialogo =>
				{
					Apoio.Campo<TextBox>(dialogo, "nomeTextBox").Text = "Marta Dias";
					Apoio.Campo<TextBox>(dialogo, "cpfMascaraTextBox").Text = "52998224725";
					Apoio.Digita(Apoio.Campo<TextBox>(dialogo, "emissorConselhoTextBox"), "2");
					Apoio.Campo<TextBox>(dialogo, "numeroConselhoTextBox").Text = "12345";
					Apoio.Campo<EstadosComboBox>(dialogo, "ufConselhoTextBox").EstadoSelecionado = "SP";
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				});
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(facilitador, "adicionarButton")));
				// The predicate accepts any row, and the grid holds only the facilitator just
				// added, so Alterar acts on it.
				Apoio.Seleciona(facilitador, "responsaveisGrid", r => true);
				Apoio.Campo<RadioButton>(facilitador, "profEmpregRadioButton").Checked = true;
				Apoio.Digita(Apoio.Campo<TextBox>(facilitador, "funcionarioTextBox"), "1");
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(facilitador, "alterarButton")));
				Assert.Empty(Tela.Ok(janela));
			});
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				ResponsavelTreinamento r = Apoio.Registros<TreinamentoMovimentoEmpregado>(janela).Single(t => t.Id == 3).Responsaveis.Single();
				// Null and empty are both accepted for the dropped instructor fields; IdConselho
				// must be back to 0.
				Assert.Equal(new object[] { TipoProfissionalTreinamento.Empregado, 1u, "", "", (ushort)0 },
					new object[] { r.TipoProfissionalTreinamento, r.IdFuncionario, r.NomeInstrutor ?? "", r.CPF ?? "", r.IdConselho });
			});
		}

		/// <summary>
		/// The form's validators (employee, end after start, validity after end, request not after
		/// the start), the facilitator's (an employee when that kind is chosen) and the rule of the
		/// lock month (12/2023).
		/// </summary>
		[Fact]
		public void ValidadoresDoFormularioDoFacilitadorEDoBloqueio()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.MostraAbas(janela);
				Tela.Menu(janela, "editarIncluirMenuItem");
				// With nothing filled in, the employee check is the one reported. Each later step
				// fixes the field just refused, so every OK shows a single message.
				Assert.Equal(new[] { "O campo 'Empregado' deve ser informado." }, Tela.Ok(janela));
				Tela.Digita(janela, "funcionarioTextBox", "1");
				Tela.Digita(janela, "treinamentoTextBox", "1");
				Tela.Digita(janela, "dataInicioTextBox", "10/04/2025");
				// The end date is one day before the start date.
				Tela.Digita(janela, "dataFimTextBox", "09/04/2025");
				Assert.Equal(new[] { "Data Fim não pode ser menor que Data de Inicio." }, Tela.Ok(janela));
				Tela.Digita(janela, "dataFimTextBox", "11/04/2025");
				// A validity equal to the end date is refused as well, since the rule is "less or
				// equal".
				Tela.Digita(janela, "validadeTextBox", "11/04/2025");
				Assert.Equal(new[] { "Data de validade não pode ser menor ou igual a Data Fim." }, Tela.Ok(janela));
				// Emptied so validity no longer blocks the later checks.
				Tela.Digita(janela, "validadeTextBox", "");
				Tela.Aba(janela, "requisicaoTabPage");
				// The request date 12/04 is after the start date 10/04/2025.
				Tela.Digita(janela, "dataSolicitacaoTextBox", "12/04/2025");
				Assert.Equal(new[] { "Data da solicitação maior que a data de inicio do treinamento e desenvolvimento." }, Tela.Ok(janela));
				Tela.Digita(janela, "dataSolicitacaoTextBox", "");

				Tela.Aba(janela, "facilitadorTabPage");
				UserControl facilitador = Tela.Campo<UserControl>(janela, "responsavelTreinamentoUserControl");
				Assert.Equal(new[] { "O campo 'Facilitador Empregado' deve ser informado." }, Apoio.Clica(Apoio.Campo<Button>(facilitador, "adicionarButton")));

				Tela.Aba(janela, "principalTabPage");
				// A start in 12/2023 falls within the lock month itself, which the rule also
				// refuses.
				Tela.Digita(janela, "dataInicioTextBox", "10/12/2023");
				Tela.Digita(janela, "dataFimTextBox", "11/12/2023");
				Assert.Equal(new[] { "Não é permitido gravar treinamentos e desenvolvimentos com competência menor ou igual ao mês/ano de bloqueio de lançamentos (12/2023)." }, Tela.Ok(janela));
				// None of the refused OKs saved anything, so the sample's two trainings remain.
				Assert.Equal(2, Apoio.Registros<TreinamentoMovimentoEmpregado>(janela).Length);
			});
		}

		/// <summary>
		/// The codes of -R (queued by the window's Load): the form opens for the first employee and,
		/// after each save, for the next.
		/// </summary>
		[Fact]
		public void CodigosDoParametroRAbremUmEmpregadoAposOutro()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Sets the private codigosEdicao list to employees 2 then 1 and calls
				// SetFuncionario, so the form opens for 2 first.
				typeof(global::FPLancTrein.MainForm).GetField("codigosEdicao", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
					.SetValue(janela, new System.Collections.Generic.List<uint> { 2, 1 });
				Apoio.Chama(janela, "SetFuncionario");
				Apoio.Processa();
				Assert.Equal("2", Tela.Campo<TextBox>(janela, "funcionarioTextBox").Text);
				Tela.Digita(janela, "treinamentoTextBox", "1");
				Tela.Digita(janela, "dataInicioTextBox", "07/07/2025");
				Tela.Digita(janela, "dataFimTextBox", "07/07/2025");
				Assert.Empty(Tela.Ok(janela));
				// The next employee is set only after pending messages are processed. The saved
				// record 3 keeps employee 2 while the form moves on to 1.
				Apoio.Processa();
				Assert.Equal("1", Tela.Campo<TextBox>(janela, "funcionarioTextBox").Text);
				Assert.Equal(2u, Apoio.Registros<TreinamentoMovimentoEmpregado>(janela).Single(t => t.Id == 3).IdFuncionario);
			});
		}

		/// <summary>OK on the institution's data asks for its registration kind, then for a valid number (a CNPJ's).</summary>
		[Fact]
		public void InstituicaoSemTipoDeInscricaoPedeOTipo()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.MostraAbas(janela);
				Tela.Menu(janela, "editarIncluirMenuItem");
				Tela.Aba(janela, "facilitadorTabPage");
				UserControl facilitador = Tela.Campo<UserControl>(janela, "responsavelTreinamentoUserControl");
				Apoio.Campo<RadioButton>(facilitador, "profSemVinRadioButton").Checked = true;
				// Stays true only if the dialog is still open after each refused OK.
				bool aberta = false;
				// Returns the messages shown during the click: the two refusals below and nothing
				// for the final OK.
				var mensagens = Apoio.ComDialogos(Apoio.Campo<TerceiroTextBox>(facilitador, "terceiroInstituicaoTextBox").BotaoEstendido.PerformClick, dialogo =>
				{
					Apoio.Campo<TextBox>(dialogo, "razaoSocialTextBox").Text = "Instituto Alfa";
					Apoio.Clica(Apoio.Campo<Button>(dialogo, "okButton"));
					aberta = dialogo.Visible;
					Apoio.Campo<ComboBox>(dialogo, "tipoInscricaoComboBox").SelectedItem = ELDETEC.Radar.Objetos.TipoInscricao.CNPJ;
					// CNPJ chosen but no number typed: refused with the second message, and the
					// dialog has no result yet.
					Apoio.Clica(Apoio.Campo<Button>(dialogo, "okButton"));
					aberta &= dialogo.Visible && dialogo.DialogResult == DialogResult.None;
					// With the number typed, OK gives no further message and the institution's
					// name reaches the facilitator's label.
					Apoio.Digita(Apoio.Campo<TextBox>(dialogo, "inscricaoMascaraTextBox"), "11222333000181");
					Apoio.Clica(Apoio.Campo<Button>(dialogo, "okButton"));
				});
				Assert.Equal(new[] { "Tipo de inscrição deve ser informado.", "É necessário informar uma inscrição válida" }, mensagens);
				Assert.True(aberta);
				Assert.Equal("Instituto Alfa", Apoio.Campo<Label>(facilitador, "descTercInstituicaoLabel").Text);
			});
		}
	}
}
