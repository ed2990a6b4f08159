using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace Tests.DFAfast
{
	/// <summary>The steps on the leaves' window: its start on the sample company, a leave typed in, the trees.</summary>
	internal static class Tela
	{
		public static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::DFAfast.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				No(janela, "dataTreeView", "Datas");
				roteiro(janela);
			});
		}

		public static string Data(int ano, int mes, int dia)
		{
			return new DateTime(ano, mes, dia).ToShortDateString();
		}

		/// <summary>Incluir, then the employee, the situation and the start typed as the user does; returns the messages shown.</summary>
		public static void Novo(Form janela, uint funcionario, ushort situacao, DateTime inicio)
		{
			Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
			Apoio.Processa();
			Apoio.Digita(janela, "funcionarioTextBox", funcionario.ToString());
			Apoio.Digita(janela, "situacaoTextBox", situacao.ToString());
			Apoio.Digita(janela, "dataInicioTextBox", inicio.ToShortDateString());
		}

		public static string Texto(Form janela, string campo)
		{
			return Apoio.Campo<Control>(janela, campo).Text;
		}

		/// <summary>The codes' numbers of the leaves in the list.</summary>
		public static uint[] Lista(Form janela)
		{
			return Apoio.Registros<Afastamento>(janela).Select(a => a.Id).OrderBy(i => i).ToArray();
		}

		/// <summary>Chooses the node of the tree (on its tab) whose text is texto.</summary>
		public static void No(Form janela, string arvore, string texto)
		{
			TreeView tree = Apoio.Campo<TreeView>(janela, arvore);
			TabPage pagina = (TabPage)tree.Parent;
			((TabControl)pagina.Parent).SelectedTab = pagina;
			tree.SelectedNode = Todos(tree.Nodes).First(n => n.Text == texto);
			Apoio.Processa();
		}

		private static System.Collections.Generic.IEnumerable<TreeNode> Todos(TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes)
			{
				yield return node;
				foreach (TreeNode filho in Todos(node.Nodes))
					yield return filho;
			}
		}
	}
}
