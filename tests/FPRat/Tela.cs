using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;

namespace Tests.FPRat
{
	/// <summary>The steps on the allocations' window: its start on the sample company, the list, a line of Alocação.</summary>
	internal static class Tela
	{
		public static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::FPRat.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		/// <summary>The list as "employee first-last", in its order.</summary>
		public static string[] Lista(Form janela)
		{
			return Apoio.Registros<RateioCC>(janela).Select(r => r.IdFuncionario + " " + r.CompetenciaInicial + "-" + r.CompetenciaFinal).ToArray();
		}

		/// <summary>The lines of Alocação as "rubrica/centro de custo: percentual".</summary>
		public static string[] Itens(Form janela)
		{
			return Apoio.Grade(janela, "gridItemsRateio").Rows.Cast<DataGridViewRow>()
				.Select(r => (ItemRateioCC)r.Tag).Select(i => i.IdEvento + "/" + i.IdCentroCusto + ": " + i.Percentual.ToString("0.##")).ToArray();
		}

		/// <summary>Rubrica and cost centre typed in (the percentage is suggested as they are left), then the percentage when given; the messages shown.</summary>
		public static List<string> Linha(Form janela, string rubrica, string centroCusto, string percentual = null)
		{
			List<string> mensagens = Apoio.Digita(janela, "eventoTextBox", rubrica);
			mensagens.AddRange(Apoio.Digita(janela, "centroCustoTextBox", centroCusto));
			if (percentual != null)
				mensagens.AddRange(Apoio.Digita(janela, "percentualTextBox", percentual));
			return mensagens;
		}

		public static string Percentual(Form janela)
		{
			return Apoio.Campo<TextBox>(janela, "percentualTextBox").Text;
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

		private static IEnumerable<TreeNode> Todos(TreeNodeCollection nodes)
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
