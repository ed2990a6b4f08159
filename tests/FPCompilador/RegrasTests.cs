/*
 * Exercises the rules editor (FPCompilador) through its own window. Programa calls the non-public
 * static Main by reflection, opens the company and runs the script; the rules live in regras.xml
 * inside the folder NovosDados returns, so tests can change or count that file directly. Running
 * Programa twice on the same data restarts the editor and shows what was saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.FPCompilador
{
	public class RegrasTests
	{
		private static void Programa(Action<Form> roteiro)
		{
			// Main is not public, so it is found with NonPublic and Static binding flags.
			MethodInfo main = typeof(global::FPCompilador.Starter).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
			// The empty argument array is wrapped in an object array because Invoke takes Main's
			// parameters as a list, with the string array as its one element.
			Apoio.Programa(() => main.Invoke(null, new object[] { new string[0] }), janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		private static string[] Nomes(Form janela)
		{
			// The first cell of each row holds the rule's name.
			return Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
		}

		private static void Escolhe(Form janela, string combo, object valor)
		{
			Apoio.Campo<ComboBox>(janela, combo).SelectedItem = valor;
		}

		/// <summary>Job a: the list and the window's commands (Configurar Lista, Imprimir, Sobre, Atualizar, Incluir, Limpar, Copiar/Colar, Fechar Empresa, Sair).</summary>
		[Fact]
		public void ComandosDaJanela()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				// New data lists the twelve shipped rules in alphabetical order.
				Assert.Equal(new[] { "ABONOPEC", "ANUENIO", "AVISODESC", "FGTS", "HEXTRA50", "INSS", "IRRF", "MEDIAHE", "PRODUTIV", "SALARIO", "TERCOABONO", "TERCOFER" }, Nomes(janela));
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(Apoio.Grade(janela, "wkGrid").Columns[1].Visible);
				Form impressao = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick());
				// The print preview has one line per rule, 12 here.
				Assert.Equal(12, Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document).Count);
				Assert.Equal("Sobre Regras Personalizadas", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				XDocument xml = XDocument.Load(Path.Combine(dados, "regras.xml"));
				// The FGTS element is removed from the file on disk while the program runs;
				// Atualizar must reread the file to show 11 names.
				xml.Root.Elements().First(r => (string)r.Attribute("nome") == "FGTS").Remove();
				xml.Save(Path.Combine(dados, "regras.xml"));
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(11, Nomes(janela).Length);

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				TextBox nome = Apoio.Campo<TextBox>(janela, "nomeTextBox"), descricao = Apoio.Campo<TextBox>(janela, "descricaoTextBox");
				descricao.Text = "BONUS";
				descricao.Focus();
				descricao.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				nome.Focus();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("BONUS", nome.Text);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				// Limpar empties both fields, so the concatenation of the two is empty.
				Assert.Equal("", nome.Text + descricao.Text);
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				// Once the company is closed the list holds no rules.
				Assert.Empty(Nomes(janela));
				Apoio.Campo<MenuItem>(janela, "arquivoSairMenuItem").PerformClick();
			});
		}

		/// <summary>
		/// Job b: a custom rule is saved beside the shipped ones and read back after a restart; the
		/// validators refuse a missing or repeated name, a missing group and a kind its group does not take.
		/// Job c: RegraBiz.LeDescricao gives the rule saved.
		/// </summary>
		[Fact]
		public void RegraGravadaValidadaELida()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				// Each OK reports only the next unmet rule, so the fields are filled one at a time
				// and each step expects one message.
				Assert.Equal(new[] { "Campo \"Nome\" deve ser informado." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "nomeTextBox", "inss");
				// "inss" is refused because INSS exists, which shows the name check ignores case.
				Assert.Equal(new[] { "Já existe uma regra com este nome." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "nomeTextBox", "MEDIAVAL");
				Apoio.Digita(janela, "descricaoTextBox", "Média de valores");
				Assert.Equal(new[] { "Campo \"Grupo\" deve ser informado." }, Apoio.ClicaOk(janela));
				Escolhe(janela, "grupoComboBox", TipoGrupoRegra.MediaPorEvento);
				// A Média por rubrica group needs a kind of média, so choosing the group alone is
				// not enough.
				Assert.Equal(new[] { "O tipo de média é informado somente nas regras do grupo Média por rubrica, e nelas é obrigatório." }, Apoio.ClicaOk(janela));
				Escolhe(janela, "tipoMediaComboBox", TipoMedia.Valor);
				Escolhe(janela, "tipoAdicionalComboBox", TipoAdicional.Anuenio);
				// Choosing an adicional kind outside the Rendimento por tempo group is refused;
				// NaoAplica clears it below.
				Assert.Equal(new[] { "O tipo de adicional é informado somente nas regras do grupo Rendimento por tempo." }, Apoio.ClicaOk(janela));
				Escolhe(janela, "tipoAdicionalComboBox", TipoAdicional.NaoAplica);
				Escolhe(janela, "tipoValorComboBox", TipoValorRegra.Valor);
				Apoio.Campo<CheckBox>(janela, "habilitarValorCheckBox").Checked = true;
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			// This run has no NovosDados call, so it restarts the editor on the file saved by the
			// first run.
			Programa(janela =>
			{
				Regra nova = Apoio.Registros<Regra>(janela).Single(r => r.Nome == "MEDIAVAL");
				Assert.True(nova.Personalizada && nova.HabilitarValor);
				Assert.Equal(TipoMedia.Valor, nova.TipoMedia);
				// LeDescricao reads the rule by name, outside the window, and returns the
				// description, group and value flag as saved.
				RegraDescricao descricao = new RegraBiz(RadarInstance.EmpresaAtual).LeDescricao("MEDIAVAL");
				Assert.Equal("Média de valores", descricao.Nome);
				Assert.Equal(TipoGrupoRegra.MediaPorEvento, descricao.Grupo);
				Assert.True(descricao.HabilitarCampoValor);
			});
		}

		/// <summary>Job d: a shipped rule is shown read-only and Excluir refuses it; a custom rule is deleted.</summary>
		[Fact]
		public void RegrasDoSistemaSomenteLeitura()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				// Selecting a shipped rule disables its description and OK, so it cannot be
				// edited.
				Apoio.Seleciona(janela, "wkGrid", r => ((Regra)r).Nome == "INSS");
				Assert.False(Apoio.Campo<TextBox>(janela, "descricaoTextBox").Enabled);
				Assert.False(Apoio.Campo<Button>(janela, "okButton").Enabled);
				Assert.Equal(new[] { "As regras do sistema não podem ser excluídas." }, Apoio.ComDialogos(Apoio.Comandos(janela).ExcluirCommand.Execute));
				Apoio.Seleciona(janela, "wkGrid", r => ((Regra)r).Nome == "PRODUTIV");
				Assert.True(Apoio.Campo<TextBox>(janela, "descricaoTextBox").Enabled);
				// A custom-marked rule like PRODUTIV is deleted with no message shown.
				Assert.Empty(Apoio.ComDialogos(Apoio.Comandos(janela).ExcluirCommand.Execute));
				Assert.DoesNotContain("PRODUTIV", Nomes(janela));
			});
			// After the program ends the file holds 11 rules: the 12 shipped ones minus PRODUTIV.
			Assert.Equal(11, XDocument.Load(Path.Combine(dados, "regras.xml")).Root.Elements().Count());
		}
	}
}
