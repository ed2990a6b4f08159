using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The suite's tree view: it finds its nodes by the text they show.
	/// </summary>
	public class WKTreeView : TreeView
	{
		/// <summary>The first node, at any depth, that shows the text; null when none does.</summary>
		public TreeNode GetNode(string texto)
		{
			return Procura(Nodes, texto);
		}

		/// <summary>The first node under parent, at any depth, that shows the text; null when none does.</summary>
		public TreeNode GetNode(TreeNode parent, string texto)
		{
			return parent == null ? null : Procura(parent.Nodes, texto);
		}

		private static TreeNode Procura(TreeNodeCollection nodes, string texto)
		{
			foreach (TreeNode node in nodes)
			{
				TreeNode achado = node.Text == texto ? node : Procura(node.Nodes, texto);
				if (achado != null)
					return achado;
			}
			return null;
		}
	}
}
