using System.Windows.Forms;
using ELDETEC.Radar;
using Xunit;

namespace Tests.DFCentCusto
{
	public class EmpresaTests
	{
		/// <summary>
		/// Abrir Empresa and Fechar Empresa: the company opens from the menu and its cost centres
		/// fill the tree; closing it empties the tree and the list.
		/// </summary>
		[Fact]
		public void AbreEFechaEmpresa()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCentCusto.EntryPoint.Main, janela =>
			{
				TreeView arvore = Apoio.Campo<TreeView>(janela, "treeView");
				Apoio.AbreEmpresa(janela);
				Assert.True(RadarInstance.TemEmpresaAberta);
				Assert.Equal(new[] { "01 Administração", "02 Produção" }, Textos(arvore.Nodes[0].Nodes));
				Assert.Equal(6, Auxiliar.Coluna(janela, 0).Length);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.Processa();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Empty(arvore.Nodes[0].Nodes);
				Assert.Empty(Auxiliar.Coluna(janela, 0));
			});
		}

		private static string[] Textos(TreeNodeCollection nodes)
		{
			string[] textos = new string[nodes.Count];
			for (int i = 0; i < nodes.Count; i++)
				textos[i] = nodes[i].Text;
			return textos;
		}
	}
}
