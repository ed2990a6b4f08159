using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests.DFCentCusto
{
	/// <summary>What the DFCentCusto tests share: a column of the grid and a node of the tree.</summary>
	internal static class Auxiliar
	{
		/// <summary>The texts of one column of the grid, row by row.</summary>
		public static string[] Coluna(Form janela, int coluna)
		{
			DataGridView grade = Apoio.Grade(janela, "wkGrid");
			return grade.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[coluna].Value).ToArray();
		}

		/// <summary>Clicks the node of the tree whose text starts with the classification.</summary>
		public static void SelecionaNo(Form janela, string classificacao)
		{
			TreeView arvore = Apoio.Campo<TreeView>(janela, "treeView");
			arvore.SelectedNode = Todos(arvore.Nodes).First(n => n.Text.StartsWith(classificacao + " "));
			Apoio.Processa();
		}

		private static IEnumerable<TreeNode> Todos(TreeNodeCollection nodes)
		{
			foreach (TreeNode n in nodes)
			{
				yield return n;
				foreach (TreeNode f in Todos(n.Nodes))
					yield return f;
			}
		}
	}
}
