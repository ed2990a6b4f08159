using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using Xunit;

namespace Tests.FPLancProcTrab
{
	public class LancamentoTests
	{
		/// <summary>
		/// An entry: the lawsuit narrows the claimants (an employee of another lawsuit is not found),
		/// one claimant locks the other two, the period is the lawsuit's; OK (confirming an empty
		/// Empresa tab) saves it and the program started again reads it back.
		/// </summary>
		[Fact]
		public void LancamentoGravadoELidoDeNovo()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Menu(janela, "editarIncluirMenuItem");
				Apoio.Digita(janela, "processoTrabTextBox", Tela.Processo);
				Assert.Equal("01/2024", Apoio.Campo<TextBox>(janela, "inicioPeriodoTextBox").Text);
				Assert.Equal("12/2025", Apoio.Campo<TextBox>(janela, "terminoPeriodoTextBox").Text);
				Apoio.Digita(janela, "funcionarioTextBox", "3");
				Assert.Equal("Código 3 não encontrado.", Apoio.Campo<Label>(janela, "funcionarioToolTipLabel").Text);
				Apoio.Digita(janela, "funcionarioTextBox", "2");
				Assert.Equal("Bruno Lima", Apoio.Campo<Label>(janela, "funcionarioToolTipLabel").Text);
				Assert.False(Apoio.Campo<TextBox>(janela, "terceiroTextBox").Enabled);
				Assert.False(Apoio.Campo<TextBox>(janela, "autonomoTextBox").Enabled);

				UserControl verbas = Tela.Aba(janela, "verbasTabPage", "verbasProcTrabUserControl");
				Assert.Empty(Tela.Verba(verbas, "1", "1500,00", "06/2024", "07/2024", "101"));
				Assert.Equal(new[] { "Não foram informados valores de contribuição previdenciária patronal na aba Empresa.\n\nDeseja continuar?" },
					Apoio.Responde(() => Apoio.ClicaOk(janela), DialogResult.Yes));
				Assert.Equal(2, Tela.Lista(janela).Rows.Count);
			});
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				LancamentoProcessoTrabalhista lanc = Apoio.Registros<LancamentoProcessoTrabalhista>(janela).Single(l => l.Id == 2);
				Assert.Equal(2u, lanc.IdFuncionario);
				Assert.Equal(1, lanc.IdProcessoTrabalhista);
				Assert.Equal(1500m, lanc.VerbasProcessoTrabalhista.Single().Valor);
				Assert.Equal("Bruno Lima", Tela.Linhas(Tela.Lista(janela))[1][2]);
			});
		}

		/// <summary>
		/// OK refuses an entry of a lawsuit that is not a labour lawsuit, one without a claimant and one
		/// without pay items, each with its message; nothing is saved.
		/// </summary>
		[Fact]
		public void OkRecusaLancamentoIncompleto()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Menu(janela, "editarIncluirMenuItem");
				Apoio.Digita(janela, "processoTrabTextBox", "5009876-10.2024.4.03.6100");
				Assert.Equal(new[] { "O Tipo de Processo é diferente de Processo Trabalhista." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "processoTrabTextBox", Tela.Processo);
				Assert.Equal(new[] { "O campo \"Empregado\" ou \"Outro Reclamante\" ou \"Autônomo\" deve ser informado" }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "autonomoTextBox", "1");
				Assert.Equal("Fernanda Alves", Apoio.Campo<Label>(janela, "autonomoToolTipLabel").Text);
				Assert.Equal(new[] { "As informações do grupo Verbas devem ser informadas." }, Apoio.ClicaOk(janela));
				Assert.Single(Apoio.Registros<LancamentoProcessoTrabalhista>(janela));
			});
		}

		/// <summary>Eventos eSocial (the tool bar's button and the menu) lists the S-2501 events of the entry's lawsuit.</summary>
		[Fact]
		public void EventoseSocialDoProcesso()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Seleciona(janela, 1);
				Assert.NotNull(Apoio.Campo<ELDETEC.Radar.Windows.RadarToolBar>(janela, "radarToolBar").VisualizarEventoseSocialButton);
				string[] evento = null;
				Apoio.ComDialogos(() => Tela.Menu(janela, "exibirEventoseSocialMenuItem"), dialogo =>
				{
					evento = Apoio.Campo<ListView>(dialogo, "listView").Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text).ToArray();
					dialogo.Close();
				});
				Assert.Equal(new[] { "S-2501", "Processado", "10/03/2025 14:00" }, evento);
			});
		}
	}
}
