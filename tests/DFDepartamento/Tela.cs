using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests.DFDepartamento
{
	/// <summary>What the DFDepartamento tests do on the main window: pick a tree node, read a list column.</summary>
	internal static class Tela
	{
		/// <summary>Clicks the tree's root (null) or the node whose text starts with the classification.</summary>
		public static void SelecionaNo(Form janela, string classificacao)
		{
			TreeView arvore = Apoio.Campo<TreeView>(janela, "treeView");
			arvore.SelectedNode = classificacao == null ? arvore.Nodes[0] : Todos(arvore.Nodes).First(n => n.Text.StartsWith(classificacao + " "));
			Apoio.Processa();
		}

		public static IEnumerable<TreeNode> Todos(TreeNodeCollection nodes)
		{
			foreach (TreeNode n in nodes)
			{
				yield return n;
				foreach (TreeNode f in Todos(n.Nodes))
					yield return f;
			}
		}

		/// <summary>The texts of one column of the list, row by row.</summary>
		public static string[] Coluna(Form janela, int coluna)
		{
			return Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[coluna].Value).ToArray();
		}
	}
}
