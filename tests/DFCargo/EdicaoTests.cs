using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFCargo
{
	public class EdicaoTests
	{
		/// <summary>Clicks the grid row of the cargo with that description.</summary>
		private static void Seleciona(Form janela, string descricao)
		{
			Apoio.Seleciona(janela, "wkGrid", r => r is Cargo && ((Cargo)r).Descricao == descricao);
		}

		/// <summary>
		/// Job c: a cargo typed in the form and saved with OK is in the list, and is still there when
		/// the program starts again on the same data.
		/// </summary>
		[Fact]
		public void IncluiCargoEContinuaAposReiniciar()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<RadioButton>(janela, "cargoRadioButton").Checked = true;
				Apoio.Digita(janela, "classificacaoTextBox", "02.02");
				Apoio.Digita(janela, "codigoCBOTextBox", "514320");
				Apoio.Digita(janela, "atividadesTextBox", "Limpa as salas.");
				Assert.Equal("Faxineiro", Apoio.Campo<TextBox>(janela, "descricaoTextBox").Text);
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Contains(Apoio.Registros<Cargo>(janela), c => c.Descricao == "Faxineiro");
			});
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Cargo cargo = Apoio.Registros<Cargo>(janela).Single(c => c.Descricao == "Faxineiro");
				Assert.Equal("6", cargo.CodigoUtilizado);
				Assert.Equal("02.02", cargo.Classificacao);
				Assert.Equal(TipoCargo.Cargo, cargo.Tipo);
				Assert.Equal("514320", cargo.CodigoCBO);
				Assert.Equal("Limpa as salas.", cargo.DescricaoAtividades);
			});
		}

		/// <summary>
		/// Job c, the form's rules: OK refuses a missing classification or description, a
		/// classification outside the mask, already used or without its group, and a group's new
		/// classification while it has cargos; an existing code typed opens that cargo instead of a
		/// new one. Nothing is saved.
		/// </summary>
		[Fact]
		public void ValidadoresRecusamCargoInvalido()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "codigoCBOTextBox", "514320");
				string[][] casos =
				{
					new[] { "classificacaoTextBox", "", "Campo \"Classificação\" deve ser informado." },
					new[] { "classificacaoTextBox", "2.1", "A classificação não segue o padrão da máscara selecionada." },
					new[] { "classificacaoTextBox", "02.", "A classificação não segue o padrão da máscara selecionada." },
					new[] { "classificacaoTextBox", "01.01", "Esta classificação já existe." },
					new[] { "classificacaoTextBox", "03.01", "Esta classificação não possui um nível superior válido." },
					new[] { "descricaoTextBox", "", "Campo \"Descrição\" deve ser informado." },
				};
				foreach (string[] caso in casos)
				{
					Apoio.Digita(janela, "classificacaoTextBox", "02.02");
					Apoio.Digita(janela, "descricaoTextBox", "Faxineiro");
					Apoio.Digita(janela, caso[0], caso[1]);
					Assert.Equal(new[] { caso[2] }, Apoio.ClicaOk(janela));
				}

				Apoio.Digita(janela, "codigoTextBox", "001");
				Assert.Equal("Administrativo", Apoio.Campo<TextBox>(janela, "descricaoTextBox").Text);
				Apoio.Digita(janela, "classificacaoTextBox", "03");
				Assert.Equal(new[] { "Não é possível alterar a classificação de um grupo que tenha um ou mais filhos" }, Apoio.ClicaOk(janela));
				Assert.Equal(5, Apoio.Registros<Cargo>(janela).Length);
			});
		}

		/// <summary>
		/// Job d: Excluir deletes the cargo chosen in the grid, and a cargo chosen and changed is saved
		/// by OK, both for good; Limpar empties the fields, and Recortar, Copiar and Colar of the Editar
		/// menu act on the focused field.
		/// </summary>
		[Fact]
		public void AlteraExcluiLimpaECopia()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Seleciona(janela, "Alimentador de linha de produção");
				Assert.Empty(Apoio.ComDialogos(Apoio.Comandos(janela).ExcluirCommand.Execute));
				Assert.DoesNotContain(Apoio.Registros<Cargo>(janela), c => c.Id == 5);

				Seleciona(janela, "Assistente administrativo");
				Assert.Equal("3", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Apoio.Digita(janela, "descricaoTextBox", "Assistente de pessoal");
				Assert.Empty(Apoio.ClicaOk(janela));

				TextBox descricao = Apoio.Campo<TextBox>(janela, "descricaoTextBox");
				TextBox atividades = Apoio.Campo<TextBox>(janela, "atividadesTextBox");
				Apoio.Digita(janela, "descricaoTextBox", "Faxineiro");
				Apoio.Digita(janela, "atividadesTextBox", "Limpa");
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", descricao.Text + atividades.Text);

				descricao.Text = "Faxineiro";
				descricao.Focus();
				descricao.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				atividades.Focus();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				descricao.Focus();
				descricao.Select(0, 4);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				atividades.Focus();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("neiro", descricao.Text);
				Assert.Equal("FaxineiroFaxi", atividades.Text);
			});
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new ushort[] { 1, 2, 3, 4 }, Apoio.Registros<Cargo>(janela).Select(c => c.Id));
				Assert.Equal("Assistente de pessoal", Apoio.Registros<Cargo>(janela).Single(c => c.Id == 3).Descricao);
			});
		}
	}
}
