using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFFaixa
{
	public class EdicaoTests
	{
		/// <summary>
		/// Incluir and OK: a range typed in the form and saved with OK is in the list, and is
		/// still there when the program starts again on the same data.
		/// </summary>
		[Fact]
		public void IncluiFaixaEContinuaAposReiniciar()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFFaixa.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((FaixaSalarial)r).Codigo == 2);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Equal("0", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Apoio.Digita(janela, "codigoTextBox", "4");
				Apoio.Digita(janela, "classeTextBox", "3");
				Apoio.Campo<TipoFaixaSalarialComboBox>(janela, "tipoFaixaComboBox").TipoFaixaSalarialSelecionado = TipoFaixaSalarial.SalarioMinimo;
				Apoio.Digita(janela, "qtdeTextBox", "5");
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Contains(Apoio.Registros<FaixaSalarial>(janela), f => f.Codigo == 4);
			});
			Apoio.Programa(global::DFFaixa.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				FaixaSalarial faixa = Apoio.Registros<FaixaSalarial>(janela).Single(f => f.Codigo == 4);
				Assert.Equal(3, faixa.Classe);
				Assert.Equal(TipoFaixaSalarial.SalarioMinimo, faixa.TipoFaixa);
				Assert.Equal(5, faixa.Quantidade);
			});
		}

		/// <summary>
		/// The validators the form declares: OK refuses a range without code, without type,
		/// of minimum wages without quantity, or of history without histories; an existing code
		/// typed opens that range instead. Nothing is saved.
		/// </summary>
		[Fact]
		public void ValidadoresRecusamFaixaInvalida()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFFaixa.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				TipoFaixaSalarialComboBox tipo = Apoio.Campo<TipoFaixaSalarialComboBox>(janela, "tipoFaixaComboBox");
				object[][] casos =
				{
					new object[] { "", TipoFaixaSalarial.SalarioMinimo, "5", "O código da faixa salarial deve ser informado." },
					new object[] { "7", TipoFaixaSalarial.Indefinido, "5", "O tipo da faixa deve ser informado." },
					new object[] { "7", TipoFaixaSalarial.SalarioMinimo, "0", "A quantidade de salários mínimos deve ser informada." },
					new object[] { "7", TipoFaixaSalarial.Historico, "0", "Ao menos um histórico da faixa salarial deve ser informado." },
				};
				foreach (object[] caso in casos)
				{
					Apoio.Digita(janela, "codigoTextBox", (string)caso[0]);
					tipo.TipoFaixaSalarialSelecionado = (TipoFaixaSalarial)caso[1];
					Apoio.Digita(janela, "qtdeTextBox", (string)caso[2]);
					Assert.Equal(new[] { (string)caso[3] }, Apoio.ClicaOk(janela));
				}
				Assert.Equal(3, Apoio.Registros<FaixaSalarial>(janela).Length);

				Apoio.Digita(janela, "codigoTextBox", "3");
				Assert.Equal(TipoFaixaSalarial.Historico, tipo.TipoFaixaSalarialSelecionado);
				Assert.Equal("2", Apoio.Campo<TextBox>(janela, "classeTextBox").Text);
				Assert.False(Apoio.Campo<TextBox>(janela, "codigoTextBox").Enabled);
			});
		}

		/// <summary>
		/// Change, Excluir and the edit commands: a range chosen and changed is saved by OK,
		/// Excluir (confirmed) deletes the one chosen, both for good; Limpar empties the fields, and
		/// Recortar, Copiar and Colar act on the focused field.
		/// </summary>
		[Fact]
		public void AlteraExcluiLimpaECopia()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFFaixa.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((FaixaSalarial)r).Codigo == 3);
				Apoio.Digita(janela, "classeTextBox", "5");
				Assert.Empty(Apoio.ClicaOk(janela));

				Apoio.Seleciona(janela, "wkGrid", r => ((FaixaSalarial)r).Codigo == 1);
				Assert.Equal(new[] { "Tem certeza que deseja excluir esta faixa salarial?" },
					Apoio.Responde(Apoio.Comandos(janela).ExcluirCommand.Execute, DialogResult.Yes));
				Assert.DoesNotContain(Apoio.Registros<FaixaSalarial>(janela), f => f.Codigo == 1);

				TextBox classe = Apoio.Campo<TextBox>(janela, "classeTextBox");
				TextBox quantidade = Apoio.Campo<TextBox>(janela, "qtdeTextBox");
				Apoio.Digita(janela, "classeTextBox", "12");
				Apoio.Digita(janela, "qtdeTextBox", "3");
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", classe.Text + quantidade.Text);

				classe.Text = "12";
				classe.Focus();
				classe.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				quantidade.Focus();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				classe.Focus();
				classe.Select(0, 1);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				quantidade.Focus();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("2", classe.Text);
				Assert.Equal("121", quantidade.Text);
			});
			Apoio.Programa(global::DFFaixa.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new ushort[] { 2, 3 }, Apoio.Registros<FaixaSalarial>(janela).Select(f => f.Codigo));
				Assert.Equal(5, Apoio.Registros<FaixaSalarial>(janela).Single(f => f.Codigo == 3).Classe);
			});
		}
	}
}
