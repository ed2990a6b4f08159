using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DFCentCusto
{
	public class EdicaoTests
	{
		/// <summary>
		/// Incluir and OK: a Título and an Analítico below it, typed in the form, are saved with the
		/// next codes and show in the tree; a centre chosen in the tree is changed and saved again.
		/// </summary>
		[Fact]
		public void IncluiTituloEAnaliticoEAltera()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCentCusto.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Equal("7", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Apoio.Digita(janela, "classificacaoTextBox", "03");
				Apoio.Digita(janela, "nomeTextBox", "Vendas");
				Assert.Empty(Apoio.ClicaOk(janela));

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Campo<RadioButton>(janela, "analiticoRadioButton").PerformClick();
				Apoio.Campo<TipoTerceiroComboBox>(janela, "caracteristicaComboBox").TipoTerceiroSelecionado = TipoTerceiro.Contado;
				Apoio.Digita(janela, "classificacaoTextBox", "03.01");
				Apoio.Digita(janela, "nomeTextBox", "Loja");
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Contains(Apoio.Registros<CentroCusto>(janela), c => c.Nome == "Loja");

				Auxiliar.SelecionaNo(janela, "01.02");
				Assert.Equal("Financeiro", Apoio.Campo<TextBox>(janela, "nomeTextBox").Text);
				Apoio.Digita(janela, "nomeTextBox", "Finanças");
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			CentroCustoBiz biz = new CentroCustoBiz(RadarInstance.AbreEmpresa("0001"));
			CentroCusto vendas = biz.ExisteClassificacao("03"), loja = biz.ExisteClassificacao("03.01");
			Assert.Equal(7, vendas.Codigo);
			Assert.Equal(TipoConta.Sintetico, vendas.TipoCentroCusto);
			Assert.Equal(8, loja.Codigo);
			Assert.Equal(TipoConta.Analitico, loja.TipoCentroCusto);
			Assert.Equal(TipoTerceiro.Contado, loja.Caracteristica);
			Assert.Equal("Finanças", biz.Le(3).Nome);
			Assert.Equal(3, biz.Le(3).Codigo);
		}

		/// <summary>
		/// The validators the form declares: OK refuses a missing name, a classification already
		/// used, one without its upper level or outside the mask, and an Analítico without
		/// characteristic; Limpar empties the fields. Nothing is saved.
		/// </summary>
		[Fact]
		public void ValidadoresRecusamELimparEsvazia()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCentCusto.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "classificacaoTextBox", "03");
				Assert.Equal(new[] { "Campo \"Nome\" deve ser informado." }, Apoio.ClicaOk(janela));

				Apoio.Digita(janela, "nomeTextBox", "Vendas");
				foreach (string[] caso in new[]
				{
					new[] { "01.01", "Esta classificação já existe." },
					new[] { "05.01", "Esta classificação não possui um nível superior válido." },
					new[] { "3", "A classificação não segue o padrão da máscara selecionada." },
				})
				{
					Apoio.Digita(janela, "classificacaoTextBox", caso[0]);
					Assert.Equal(new[] { caso[1] }, Apoio.ClicaOk(janela));
				}

				Apoio.Digita(janela, "classificacaoTextBox", "01.03");
				Apoio.Campo<RadioButton>(janela, "analiticoRadioButton").PerformClick();
				Assert.Equal(new[] { "Campo \"Característica\" deve ser informado." }, Apoio.ClicaOk(janela));
				Assert.Equal(6, Apoio.Registros<CentroCusto>(janela).Length);

				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "nomeTextBox").Text);
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "classificacaoTextBox").Text);
			});
		}

		/// <summary>
		/// OK with equal activation and inactivation dates shows the refusal and saves nothing of the
		/// form: the name typed with them stays as stored.
		/// </summary>
		[Fact]
		public void DatasDeAtivacaoIguaisNaoGravam()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCentCusto.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Auxiliar.SelecionaNo(janela, "01.02");
				Apoio.Digita(janela, "nomeTextBox", "Finanças");
				Control historico = Apoio.Campo<Control>(janela, "historicoAtivacaoUserControl");
				Apoio.Digita(Apoio.Campo<TextBox>(historico, "ativacaoTextBox"), "01/01/2021");
				Apoio.Digita(Apoio.Campo<TextBox>(historico, "inativacaoTextBox"), "01/01/2021");
				Assert.Equal(new[] { "As datas de ativação e de inativação não podem ser iguais." }, Apoio.ClicaOk(janela));
			});
			Assert.Equal("Financeiro", new CentroCustoBiz(RadarInstance.AbreEmpresa("0001")).Le(3).Nome);
		}

		/// <summary>
		/// Excluir (the command the form binds; the form hides its menu item): deletes an Analítico
		/// chosen in the tree, and refuses a Título that still has centres below it.
		/// </summary>
		[Fact]
		public void ExcluiAnaliticoENaoTituloComFilhos()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCentCusto.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Command excluir = Apoio.Comandos(janela).ExcluirCommand;
				Auxiliar.SelecionaNo(janela, "01.02");
				Assert.Empty(Apoio.ComDialogos(excluir.Execute));
				Assert.DoesNotContain(Apoio.Registros<CentroCusto>(janela), c => c.Classificacao == "01.02");

				Auxiliar.SelecionaNo(janela, "01");
				Assert.Equal(new[] { "O centro de custo Administração possui níveis inferiores e não pode ser excluído." },
					Apoio.ComDialogos(excluir.Execute));
			});
			CentroCustoBiz biz = new CentroCustoBiz(RadarInstance.AbreEmpresa("0001"));
			Assert.Equal(new[] { "01", "01.01", "02", "02.01", "02.02" }, biz.Busca().Select(c => c.Classificacao));
		}
	}
}
