using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests.FPPag
{
	/// <summary>The steps on the payments to third parties' window: its start on the sample company and its fields.</summary>
	internal static class Tela
	{
		/// <summary>The program started on the sample company; the handlers of a window that an earlier start left are forgotten first.</summary>
		public static void Programa(Action<Form> roteiro)
		{
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::FPPag.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		/// <summary>The tree's root chosen (the whole period listed).</summary>
		public static TreeView Raiz(Form janela)
		{
			TreeView arvore = Apoio.Campo<TreeView>(janela, "treeView");
			arvore.SelectedNode = arvore.Nodes[0];
			Apoio.Processa();
			return arvore;
		}

		/// <summary>The node of the tree whose text is texto.</summary>
		public static TreeNode No(TreeView arvore, string texto)
		{
			return Todos(arvore.Nodes).First(n => n.Text == texto);
		}

		private static IEnumerable<TreeNode> Todos(TreeNodeCollection nos)
		{
			foreach (TreeNode no in nos)
			{
				yield return no;
				foreach (TreeNode filho in Todos(no.Nodes))
					yield return filho;
			}
		}

		/// <summary>Whether the cooperative's, the individual contributor's and the rural producer's panels show.</summary>
		public static bool[] Paineis(Form janela)
		{
			return new[] { "cooperativaUserControl", "contribIndivUserControl", "produtorRuralUserControl" }.Select(p => Apoio.Campo<UserControl>(janela, p).Visible).ToArray();
		}

		public static string Data(int ano, int mes, int dia)
		{
			return new DateTime(ano, mes, dia).ToShortDateString();
		}

		/// <summary>Incluir, then branch, third party, document, RPA number, issue, payment and gross value, as the user types them; the messages shown.</summary>
		public static List<string> Novo(Form janela, string filial, string terceiro, string documento, string numero, string emissao, string pagamento, string bruto)
		{
			Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
			Apoio.Processa();
			List<string> mensagens = new List<string>();
			foreach (var campo in new[] { Tuple.Create("filialTextBox", filial), Tuple.Create("terceiroTextBox", terceiro), Tuple.Create("documentoTextBox", documento),
				Tuple.Create("numeroRPATextBox", numero), Tuple.Create("dataEmissaoTextBox", emissao), Tuple.Create("dataPagamentoTextBox", pagamento), Tuple.Create("valorBrutoTextBox", bruto) })
				mensagens.AddRange(Apoio.Digita(janela, campo.Item1, campo.Item2));
			return mensagens;
		}

		/// <summary>The texts of the fields of a panel.</summary>
		public static string[] Textos(Form janela, string painelNome, params string[] campos)
		{
			UserControl painel = Apoio.Campo<UserControl>(janela, painelNome);
			return campos.Select(c => Apoio.Campo<Control>(painel, c).Text).ToArray();
		}
	}
}
