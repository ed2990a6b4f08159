using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DFAdicional
{
	public class EdicaoTests
	{
		/// <summary>
		/// Incluir and OK: a percentage additional typed in the form with a calculation base is in the
		/// list, and is still there, base included, when the program starts again on the same data.
		/// </summary>
		[Fact]
		public void IncluiAdicionalEContinuaAposReiniciar()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFAdicional.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Seleciona(janela, 1);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Equal("4", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Apoio.Digita(janela, "descTextBox", "Adicional noturno");
				Apoio.Campo<TipoAdicionalComboBox>(janela, "tipoAdicionalComboBox").TipoAdicionalSelecionado = TipoAdicional.Quantidade;
				Apoio.Digita(janela, "valorTextBox", "20,5");
				Apoio.Campo<WKValorTextBox>(janela, "valorTextBox").TipoValor = TipoValor.Percentual;
				BaseCalculoEventoUserControl bases = Apoio.Campo<BaseCalculoEventoUserControl>(janela, "baseCalculoEventoUserControl");
				Apoio.Campo<BaseEnumComboBox>(bases, "tipoBaseComboBox").SelectedEnumValue = TipoBaseEvento.Salario_Base;
				Apoio.Campo<Button>(bases, "adicionarButton").PerformClick();
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new ushort[] { 1, 2, 3, 4 }, Tela.Codigos(janela));
				Assert.Equal("5", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
			});
			Apoio.Programa(global::DFAdicional.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Adicional adicional = Apoio.Registros<Adicional>(janela).Single(a => a.Codigo == 4);
				Assert.Equal("Adicional noturno", adicional.Descricao);
				Assert.Equal(TipoAdicional.Quantidade, adicional.TipoAdicional);
				Assert.Equal(20.5m, adicional.Valor);
				Assert.Equal(TipoValor.Percentual, adicional.TipoValor);
				BaseCalculoEvento baseCalculo = adicional.GetItensComposicaoValor().Single();
				Assert.Equal(TipoBaseEvento.Salario_Base, baseCalculo.TipoBaseEvento);
				Assert.Equal(TipoOperacao.Adicao, baseCalculo.TipoOperacao);
			});
		}

		/// <summary>
		/// The validators the form declares refuse a missing code, a code of more than 4 digits, a
		/// missing description, no type and a zero value; a code already used opens that additional;
		/// a new code typed in Novo Código that another one has is refused when saving. Nothing is saved.
		/// </summary>
		[Fact]
		public void ValidadoresRecusamAdicionalInvalido()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFAdicional.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				TipoAdicionalComboBox tipo = Apoio.Campo<TipoAdicionalComboBox>(janela, "tipoAdicionalComboBox");
				string[][] casos =
				{
					new[] { "codigoTextBox", "", "O código deve ser informado." },
					new[] { "codigoTextBox", "70000", "O código não pode possuir mais do que 4 caracteres" },
					new[] { "descTextBox", "", "A descrição deve ser informada." },
					new[] { "tipo", "", "O tipo de adicional deve ser informado." },
					new[] { "valorTextBox", "0", "O valor deve ser informado." },
				};
				foreach (string[] caso in casos)
				{
					Apoio.Digita(janela, "codigoTextBox", "9");
					Apoio.Digita(janela, "descTextBox", "Insalubridade");
					tipo.TipoAdicionalSelecionado = TipoAdicional.Quantidade;
					Apoio.Digita(janela, "valorTextBox", "40");
					if (caso[0] == "tipo")
						tipo.TipoAdicionalSelecionado = TipoAdicional.NaoAplica;
					else
						Apoio.Digita(janela, caso[0], caso[1]);
					Assert.Equal(new[] { caso[2] }, Apoio.ClicaOk(janela));
				}

				Apoio.Digita(janela, "codigoTextBox", "2");
				Assert.Equal("Adicional de produção", Apoio.Campo<TextBox>(janela, "descTextBox").Text);
				Apoio.Digita(janela, "novoCodigoTextBox", "3");
				Assert.Equal(new[] { "O código 3 já está cadastrado para o adicional Adicional de transferência." }, Apoio.ClicaOk(janela));
			});
			Apoio.Programa(global::DFAdicional.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new ushort[] { 1, 2, 3 }, Apoio.Registros<Adicional>(janela).Select(a => a.Codigo));
				Assert.Equal(new ushort[] { 2 }, Apoio.Registros<Adicional>(janela).Where(a => a.Id == 2).Select(a => a.Codigo));
			});
		}

		/// <summary>
		/// Excluir (the command the form binds; it hides its menu item) deletes the additional chosen
		/// in the grid, also from what the filter shows, and a value changed on another is saved by
		/// OK, both for good; Limpar empties
		/// the fields, and Recortar, Copiar and Colar of the Editar menu act on the focused field.
		/// </summary>
		[Fact]
		public void AlteraExcluiLimpaECopia()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFAdicional.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Seleciona(janela, 3);
				Assert.Empty(Apoio.ComDialogos(Apoio.Comandos(janela).ExcluirCommand.Execute));
				Assert.Equal(new ushort[] { 1, 2 }, Tela.Codigos(janela));
				// Filtering again does not bring the deleted one back.
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick(), dialogo => ((Button)dialogo.AcceptButton).PerformClick());
				Assert.Equal(new ushort[] { 1, 2 }, Tela.Codigos(janela));

				Tela.Seleciona(janela, 2);
				Assert.Equal("2,50", Apoio.Campo<TextBox>(janela, "valorTextBox").Text);
				Apoio.Digita(janela, "valorTextBox", "3");
				Assert.Empty(Apoio.ClicaOk(janela));

				TextBox descricao = Apoio.Campo<TextBox>(janela, "descTextBox");
				TextBox codigo = Apoio.Campo<TextBox>(janela, "codigoTextBox");
				Apoio.Digita(janela, "descTextBox", "Adicional de risco");
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", descricao.Text);

				descricao.Text = "Risco";
				descricao.Focus();
				descricao.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				descricao.Select(0, 2);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				descricao.Select(descricao.Text.Length, 0);
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("scoRi", descricao.Text);
			});
			Apoio.Programa(global::DFAdicional.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new ushort[] { 1, 2 }, Apoio.Registros<Adicional>(janela).Select(a => a.Codigo));
				Assert.Equal(3m, Apoio.Registros<Adicional>(janela).Single(a => a.Codigo == 2).Valor);
			});
		}
	}
}
