using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Tests.DFDepartamento
{
	public class ArvoreTests
	{
		/// <summary>
		/// The tree: the root lists every department in tree order, a department opens for change with
		/// its parent's subtree listed; after a save the tree is rebuilt with the parent selected and
		/// an inclusion starts.
		/// </summary>
		[Fact]
		public void ArvoreListaAbreERefazDepoisDeGravar()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFDepartamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.SelecionaNo(janela, null);
				Assert.Equal(new[] { "01", "01.01", "02" }, Tela.Coluna(janela, 1));

				Tela.SelecionaNo(janela, "01.01");
				Assert.Equal(new[] { "01.01" }, Tela.Coluna(janela, 1));
				Assert.Equal("Recursos Humanos", Apoio.Campo<TextBox>(janela, "descricaoTextBox").Text);
				Apoio.Digita(janela, "descricaoTextBox", "Pessoal");
				Assert.Empty(Apoio.ClicaOk(janela));

				TreeView arvore = Apoio.Campo<TreeView>(janela, "treeView");
				Assert.Equal("01 Administrativo", arvore.SelectedNode.Text);
				Assert.Equal("01.01 Pessoal", arvore.SelectedNode.Nodes[0].Text);
				Assert.True(((ELDETEC.Radar.Windows.RadarDataForm)janela).Editor.EmInclusao);
			});
		}

		/// <summary>
		/// ClassificationSuggestion: under "01" with children 01.01, 01.02 and 01.04 and the mask 99.99
		/// the first gap, 01.03, is suggested; a node at the mask's last level gives no text; with no
		/// mask it refuses.
		/// </summary>
		[Fact]
		public void SugereOPrimeiroNivelLivre()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "departamentos.xml");
			XDocument xml = XDocument.Load(arquivo);
			foreach (string[] d in new[] { new[] { "4", "01.02", "Compras" }, new[] { "5", "01.04", "Jurídico" } })
				xml.Root.Add(new XElement("departamento", new XAttribute("id", d[0]), new XAttribute("codigo", d[0]),
					new XAttribute("classificacao", d[1]), new XAttribute("descricao", d[2])));
			xml.Save(arquivo);
			Apoio.Programa(global::DFDepartamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				TreeView arvore = Apoio.Campo<TreeView>(janela, "treeView");
				TreeNode raiz = arvore.Nodes[0];
				TreeNode administrativo = raiz.Nodes[0];
				Assert.Equal("01.03", Apoio.Chama(janela, "ClassificationSuggestion", raiz, administrativo, "99.99"));
				Assert.IsType<TreeNode>(Apoio.Chama(janela, "ClassificationSuggestion", raiz, administrativo.Nodes[0], "99.99"));
				Assert.Equal("002.001", Apoio.Chama(janela, "ClassificationSuggestion", raiz, raiz.Nodes[1], "999.999"));
				Assert.Throws<System.Reflection.TargetInvocationException>(() => Apoio.Chama(janela, "ClassificationSuggestion", raiz, raiz, ""));
			});
		}
	}
}
