using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPLancTrein
{
	public class ComandosTests
	{
		/// <summary>
		/// The standard commands on the trainings of the sample company: the list, Configurar Lista,
		/// Imprimir, Sobre, Atualizar after a change behind the program's back, Filtro, Excluir
		/// (asked first), Limpar and Fechar Empresa; the deletion stays after a restart.
		/// </summary>
		[Fact]
		public void ComandosPadraoSobreOsTreinamentos()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Raiz(janela);
				Assert.Equal(new[] { "03/2025-000001", "06/2025-000002" }, Tela.Codigos(janela));
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(Apoio.Grade(Tela.Controle(janela), "treinamentoGrid").Columns[1].Visible);
				Form impressao = Apoio.Dialogo(() => Tela.Menu(janela, "arquivoImprimirMenuItem"));
				Assert.Equal(2, Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document).Count);
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Tela.Menu(janela, "ajudaSobreMenuItem")).Text);

				// The last training removed behind the program's back leaves the list with Atualizar.
				string caminho = System.IO.Path.Combine(dados, "0001", "treinamentosMovimento.xml");
				System.Xml.Linq.XDocument xml = System.Xml.Linq.XDocument.Load(caminho);
				xml.Root.Elements().Last().Remove();
				xml.Save(caminho);
				Tela.Menu(janela, "exibirAtualizarMenuItem");
				Tela.Raiz(janela);
				Assert.Equal(new[] { "03/2025-000001" }, Tela.Codigos(janela));

				Tela.FiltraObservacao(janela, "tarde");
				Assert.Empty(Tela.Codigos(janela));
				Tela.FiltraObservacao(janela, "manhã");
				Assert.Equal(new[] { "03/2025-000001" }, Tela.Codigos(janela));
				Tela.Seleciona(janela, 1);
				Assert.Equal(new[] { "Tem certeza que deseja excluir este treinamento e desenvolvimento?" },
					Apoio.Responde(() => Tela.Menu(janela, "editarExcluirMenuItem"), DialogResult.Yes));
				Assert.Empty(Tela.Codigos(janela));

				Tela.Menu(janela, "editarIncluirMenuItem");
				Tela.Digita(janela, "observacaoTextBox", "Rascunho");
				Tela.Menu(janela, "editarLimparMenuItem");
				Assert.Equal("", Tela.Campo<TextBox>(janela, "observacaoTextBox").Text);
				Tela.Menu(janela, "arquivoFecharEmpresaMenuItem");
				Assert.False(RadarInstance.TemEmpresaAberta);
			});
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Empty(Apoio.Registros<TreinamentoMovimentoEmpregado>(janela));
			});
		}

		/// <summary>
		/// Cadastros &gt; T&amp;D Coletivo and Individual (and their buttons) swap the hosted control;
		/// the date tree narrows the list to a year or a month, the employee tree to one employee.
		/// </summary>
		[Fact]
		public void ModosEArvoresEscolhemOsTreinamentosListados()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Menu(janela, "cadastrosColetivosMenuItem");
				Assert.Equal("coletivoUserControl", Tela.Controle(janela).Name);
				ToolBar barra = Apoio.Campo<ToolBar>(janela, "radarToolBar");
				Apoio.Chama(barra, "OnButtonClick", new ToolBarButtonClickEventArgs(Apoio.Campo<ToolBarButton>(janela, "ToolBarButtonIndividual")));
				Apoio.Processa();
				Assert.Equal("individualUserControl", Tela.Controle(janela).Name);

				TreeView datas = Apoio.Campo<TreeView>(janela, "dataTreeView");
				TreeNode ano2025 = datas.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "2025");
				datas.SelectedNode = ano2025.Nodes.Cast<TreeNode>().Single(n => n.Text == "06/2025");
				Apoio.Processa();
				Assert.Equal(new[] { "06/2025-000002" }, Tela.Codigos(janela));
				datas.SelectedNode = ano2025;
				Apoio.Processa();
				Assert.Equal(2, Tela.Codigos(janela).Length);
				datas.SelectedNode = datas.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "2024");
				Apoio.Processa();
				Assert.Empty(Tela.Codigos(janela));

				TabControl abas = Apoio.Campo<TabControl>(janela, "treeTabControl");
				abas.SelectedTab = Apoio.Campo<TabPage>(janela, "funcionarioTabPage");
				Apoio.Processa();
				TreeView funcionarios = Apoio.Campo<TreeView>(janela, "funcionarioTreeView");
				funcionarios.SelectedNode = funcionarios.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text.EndsWith("Ana Souza"));
				Apoio.Processa();
				Assert.Equal(new[] { "03/2025-000001" }, Tela.Codigos(janela));
			});
		}
	}
}
