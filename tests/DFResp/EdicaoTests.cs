/*
 * Four scenarios on the DFResp form, each on a fresh copy of the sample data: inclusion with
 * validation, change, deletion and clearing, the main-sender rule, and the clipboard items of the
 * Editar menu. The tests that persist data run Apoio.Programa twice. The second run opens the
 * company again and reads the records back, so an assertion there holds only if the first run
 * actually saved.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFResp
{
	public class EdicaoTests
	{
		/// <summary>
		/// Incluir and OK with the form's validators: Nome and Inscrição are required, then a new
		/// responsável with its declarations is saved and is there when the program starts again.
		/// </summary>
		[Fact]
		public void IncluiResponsavelComValidadores()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFResp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Responsavel)r).Nome == "Maria da Silva");
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				// Incluir proposes the next free code, 3, because the sample holds two
				// responsáveis.
				Assert.Equal("3", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				// Each failed OK returns one message, naming only the first required field that is
				// missing: Nome here, then Inscrição once the name is typed.
				Assert.Equal(new[] { "Campo \"Nome\" do responsável não informado." }, Apoio.ClicaOk(janela));

				Apoio.Digita(janela, "nomeTextBox", "Pedro Souza");
				Assert.Equal(new[] { "Campo \"Inscrição\" do responsável não informado." }, Apoio.ClicaOk(janela));

				Apoio.Campo<TipoInscricaoComboBox>(janela, "tipoInscricaoComboBox").TipoInscricaoSelecionada = TipoInscricao.CPF;
				Assert.Empty(Apoio.Digita(janela, "inscricaoMascaraTextBox", "39053344705"));
				// The contact inscription field is filled from the CPF as soon as a valid one is
				// typed.
				Assert.Equal("390.533.447/05", Apoio.Campo<TextBox>(janela, "inscricaoContatoTextBox").Text);
				// This number differs from the accepted one only in its last digit, and it is
				// refused.
				Assert.Equal(new[] { "CPF inválido." }, Apoio.Digita(janela, "inscricaoMascaraTextBox", "39053344706"));
				Assert.Empty(Apoio.Digita(janela, "inscricaoMascaraTextBox", "39053344705"));
				Apoio.Digita(janela, "emailTextBox", "pedro@exemplo.com.br");
				Apoio.Campo<CheckBox>(janela, "respEnvioDIRFCheckBox").Checked = true;
				Apoio.Campo<CheckBox>(janela, "respInfoESocialCheckBox").Checked = true;
				Assert.Empty(Apoio.ClicaOk(janela));
				// After a successful OK the form stays in inclusion mode and proposes code 4 for
				// the next record.
				Assert.True(((RadarDataForm)janela).Editor.EmInclusao);
				Assert.Equal("4", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
			});
			Apoio.Programa(global::DFResp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// The record saved under code 3 in the first run is looked up here; the two
				// checked boxes come back as the DIRF and ESocial flags.
				Responsavel pedro = Apoio.Registros<Responsavel>(janela).Single(r => r.Codigo == 3);
				Assert.Equal("Pedro Souza", pedro.Nome);
				Assert.Equal(TipoInscricao.CPF, pedro.TipoInscricao);
				Assert.Equal("390.533.447-05", pedro.NumeroInscricao);
				Assert.Equal(TipoDocumento.DIRF, pedro.ResponsavelEnvio);
				Assert.Equal(TipoDocumento.ESocial, pedro.ResponsavelInformacao);
				Assert.Equal("DIRF", pedro.ResponsavelPorEnvio);
			});
		}

		/// <summary>
		/// A responsável chosen in the grid and changed is saved by OK, Excluir deletes the one
		/// chosen, Limpar empties the fields, all for good.
		/// </summary>
		[Fact]
		public void AlteraExcluiELimpa()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFResp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Responsavel)r).Nome == "Maria da Silva");
				// Choosing a grid row loads the record into the form: the CPF appears masked, the
				// main-DIRF box is checked and the city name is shown.
				Assert.Equal("529.982.247-25", Apoio.Campo<TextBox>(janela, "inscricaoMascaraTextBox").Text);
				Assert.True(Apoio.Campo<CheckBox>(janela, "respPEnvioDIRFCheckBox").Checked);
				Assert.Equal("Curitiba/PR", Apoio.Campo<Label>(janela, "descMunicipioLabel").Text);
				Apoio.Digita(janela, "nomeTextBox", "Maria da Silva Santos");
				Assert.Empty(Apoio.ClicaOk(janela));

				Apoio.Seleciona(janela, "wkGrid", r => ((Responsavel)r).Nome == "Contabilidade Exemplo Ltda");
				Assert.Equal("Contabilidade Exemplo Ltda", Apoio.Campo<TextBox>(janela, "nomeTextBox").Text);
				// Excluir runs with its dialogs answered through ComDialogos; no message remains,
				// and only the renamed record is left in the list.
				Assert.Empty(Apoio.ComDialogos(Apoio.Comandos(janela).ExcluirCommand.Execute));
				Assert.Equal(new[] { "Maria da Silva Santos" }, Apoio.Registros<Responsavel>(janela).Select(r => r.Nome));

				Apoio.Digita(janela, "nomeTextBox", "Rascunho");
				Apoio.Digita(janela, "bairroTextBox", "Centro");
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				// Concatenating the two texts checks with one assertion that both fields are
				// empty.
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "nomeTextBox").Text + Apoio.Campo<TextBox>(janela, "bairroTextBox").Text);
				Assert.True(((RadarDataForm)janela).Editor.EmInclusao);
			});
			Apoio.Programa(global::DFResp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Responsavel maria = Apoio.Registros<Responsavel>(janela).Single();
				Assert.Equal("Maria da Silva Santos", maria.Nome);
				// Only the name was changed, yet the sample's address values survive the save.
				Assert.Equal(4106902u, maria.Endereco.IdCidade);
				Assert.Equal(80010000u, maria.Endereco.CEP);
				Assert.Equal(TipoDocumento.DIRF, maria.PrincipalResponsavelEnvio);
			});
		}

		/// <summary>
		/// The rule of the main responsável: marking a second one as main for a declaration asks
		/// to replace the first; No leaves the box unmarked, Yes moves the mark on OK.
		/// </summary>
		[Fact]
		public void SubstituiPrincipalDeEnvio()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFResp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "nomeTextBox", "Pedro Souza");
				Apoio.Campo<TipoInscricaoComboBox>(janela, "tipoInscricaoComboBox").TipoInscricaoSelecionada = TipoInscricao.CPF;
				Apoio.Digita(janela, "inscricaoMascaraTextBox", "39053344705");
				Apoio.Digita(janela, "emailTextBox", "pedro@exemplo.com.br");
				CheckBox principal = Apoio.Campo<CheckBox>(janela, "respPEnvioDIRFCheckBox");
				string pergunta = "O Responsável 'Maria da Silva' já é o principal de envio para o documento 'DIRF'. Deseja substituí-lo?";
				// Apoio.Responde checks the box, answers the replacement question with No and
				// returns the question shown. After No the box reverts to unchecked.
				Assert.Equal(new[] { pergunta }, Apoio.Responde(() => principal.Checked = true, DialogResult.No));
				Assert.False(principal.Checked);
				Assert.Equal(new[] { pergunta }, Apoio.Responde(() => principal.Checked = true, DialogResult.Yes));
				Assert.True(principal.Checked);
				// With the main-sender box checked, the plain DIRF sender box is disabled.
				Assert.False(Apoio.Campo<CheckBox>(janela, "respEnvioDIRFCheckBox").Enabled);
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Apoio.Programa(global::DFResp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Responsavel maria = Apoio.Registros<Responsavel>(janela).Single(r => r.Nome == "Maria da Silva");
				Responsavel pedro = Apoio.Registros<Responsavel>(janela).Single(r => r.Nome == "Pedro Souza");
				// Maria loses only the main mark. She keeps DIRF among her sender flags, while
				// Pedro gets DIRF both as main sender and as sender.
				Assert.Equal(TipoDocumento.Nenhum, maria.PrincipalResponsavelEnvio);
				Assert.Equal(TipoDocumento.DIRF | TipoDocumento.ESocial, maria.ResponsavelEnvio);
				Assert.Equal(TipoDocumento.DIRF, pedro.PrincipalResponsavelEnvio);
				Assert.Equal(TipoDocumento.DIRF, pedro.ResponsavelEnvio);
			});
		}

		/// <summary>Recortar, Copiar and Colar of the Editar menu act on the focused field.</summary>
		[Fact]
		public void RecortaCopiaEColaNoCampo()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFResp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				TextBox nome = Apoio.Campo<TextBox>(janela, "nomeTextBox");
				TextBox contato = Apoio.Campo<TextBox>(janela, "contatoTextBox");
				nome.Text = "Pedro Souza";
				nome.Focus();
				nome.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				contato.Focus();
				// menuItem3 is the Editar item that pastes here. The first paste puts "Pedro
				// Souza" into contato.
				Apoio.Campo<MenuItem>(janela, "menuItem3").PerformClick();
				nome.Focus();
				// Selects "Pedro " (six characters), which the cut removes from nome, leaving
				// "Souza".
				nome.Select(0, 6);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				contato.Focus();
				Apoio.Campo<MenuItem>(janela, "menuItem3").PerformClick();
				Assert.Equal("Souza", nome.Text);
				// The second paste appends after the first: "Pedro Souza" + "Pedro ".
				Assert.Equal("Pedro SouzaPedro ", contato.Text);
			});
		}
	}
}
