using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.FPBEM
{
	public class ComandosTests
	{
		/// <summary>
		/// The list of the period with Filtro; Incluir and OK with an empty form stop at the
		/// validators; Excluir, confirmed, takes the agreement out of the list and the file.
		/// </summary>
		[Fact]
		public void FiltraValidaEExclui()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Tela.AbreEmpresa(janela);
				Assert.False(Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").Visible);
				Assert.Equal(new uint[] { 1 }, Tela.Acordos(janela).Select(b => b.Id));
				Apoio.ComDialogos(() => Tela.Menu(janela, "exibirFiltroMenuItem"), dialogo =>
				{
					dialogo.Controls.Find("bem_obs", true)[0].Text = "coletivo";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Empty(Tela.Acordos(janela));
				Apoio.ComDialogos(() => Tela.Menu(janela, "exibirFiltroMenuItem"), dialogo =>
				{
					dialogo.Controls.Find("bem_obs", true)[0].Text = "";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Single(Tela.Acordos(janela));

				Tela.Menu(janela, "editarIncluirMenuItem");
				Assert.Contains("O empregado deve ser informado.", Tela.Ok(janela));

				Tela.Seleciona(janela, 1);
				Assert.Equal(new[] { "Tem certeza que deseja excluir este acordo?" },
					Apoio.Responde(Apoio.Comandos(janela).ExcluirCommand.Execute, DialogResult.Yes));
				Assert.Empty(Tela.Acordos(janela));
				Assert.Empty(Tela.Gravados());
			});
		}

		/// <summary>An agreement already processed (sent to the government) is kept when deleted, marked Excluido.</summary>
		[Fact]
		public void ExclusaoDeProcessadoOMantemExcluido()
		{
			Tela.AcrescentaAcordos(Apoio.NovosDados(), Tela.Acordo(2, 2, "2026-02-02", true));
			Apoio.Programa(Tela.Main, janela =>
			{
				Tela.AbreEmpresa(janela);
				Tela.Seleciona(janela, 2);
				Apoio.Responde(Apoio.Comandos(janela).ExcluirCommand.Execute, DialogResult.Yes);
				Assert.True(Tela.Acordos(janela).Single(b => b.Id == 2).Excluido);
				Assert.True(Tela.Gravados().Single(b => b.Id == 2).Excluido);
			});
		}

		/// <summary>
		/// Cadastros > Coletivo and Individual swap the hosted control (the employees' tree only for
		/// individual ones); a year, a month or an employee of the trees narrows the list.
		/// </summary>
		[Fact]
		public void TrocaControleEArvoresFiltram()
		{
			Tela.AcrescentaAcordos(Apoio.NovosDados(), Tela.Acordo(2, 2, "2025-02-03"));
			Apoio.Programa(Tela.Main, janela =>
			{
				Tela.AbreEmpresa(janela);
				Assert.Equal(new uint[] { 2, 1 }, Tela.Acordos(janela).Select(b => b.Id));
				Tela.No(janela, "dataTreeView", n => n.Text == "2026");
				Assert.Equal(new uint[] { 1 }, Tela.Acordos(janela).Select(b => b.Id));
				Tela.No(janela, "dataTreeView", n => n.Text == "02/2025");
				Assert.Equal(new uint[] { 2 }, Tela.Acordos(janela).Select(b => b.Id));
				Apoio.Campo<TabControl>(janela, "treeTabControl").SelectedTab = Apoio.Campo<TabPage>(janela, "empregadoTabPage");
				Tela.No(janela, "empregadoTreeView", n => n.Tag is Funcionario && ((Funcionario)n.Tag).Id == 4);
				Assert.Equal(new uint[] { 1 }, Tela.Acordos(janela).Select(b => b.Id));

				Tela.Menu(janela, "BEMColetivoMenuItem");
				Assert.Equal("coletivaUserControl", Tela.Controle(janela).Name);
				Assert.True(Tela.Comando(janela, "BEMColetivoCommand").Update().Checked);
				Assert.False(Apoio.Campo<TabPage>(janela, "empregadoTabPage").Enabled);
				Tela.Menu(janela, "BEMIndividualMenuItem");
				Assert.Equal("individualUserControl", Tela.Controle(janela).Name);
				Assert.True(Apoio.Campo<TabPage>(janela, "empregadoTabPage").Enabled);
			});
		}
	}
}
