using System.Linq;
using System.Windows.Forms;

namespace Tests.FPCTPS
{
	/// <summary>What the FPCTPS tests share: the window's menus, tree, tabs and grids.</summary>
	internal static class Tela
	{
		public static void Main()
		{
			global::FPCTPS.EntryPoint.Main();
		}

		public static void Menu(Form janela, string item)
		{
			Apoio.Campo<MenuItem>(janela, item).PerformClick();
			Apoio.Processa();
		}

		/// <summary>The texts of a grid's rows, one cell after another.</summary>
		public static string[][] Linhas(object dono, string grid)
		{
			return Apoio.Grade(dono, grid).Rows.Cast<DataGridViewRow>()
				.Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => System.Convert.ToString(c.FormattedValue)).ToArray()).ToArray();
		}

		/// <summary>The names the employee list shows.</summary>
		public static string[] Empregados(Form janela)
		{
			return Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>()
				.Select(r => ((ELDETEC.Radar.Objetos.FuncionarioSimplificado)r.Tag).Nome).ToArray();
		}

		/// <summary>Chooses the tree's node with the text (the root is "Departamentos").</summary>
		public static void No(Form janela, string texto)
		{
			TreeView tree = Apoio.Campo<TreeView>(janela, "treeView");
			TreeNode no = Todos(tree.Nodes).Single(n => n.Text == texto);
			tree.SelectedNode = null;
			tree.SelectedNode = no;
			Apoio.Processa();
		}

		private static System.Collections.Generic.IEnumerable<TreeNode> Todos(TreeNodeCollection nodes)
		{
			foreach (TreeNode n in nodes)
			{
				yield return n;
				foreach (TreeNode f in Todos(n.Nodes))
					yield return f;
			}
		}

		/// <summary>Brings a tab to the front.</summary>
		public static void Aba(Form janela, string aba)
		{
			TabPage pagina = Apoio.Campo<TabPage>(janela, aba);
			((TabControl)pagina.Parent).SelectedTab = pagina;
			Apoio.Processa();
		}
	}
}
