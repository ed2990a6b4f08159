using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;

namespace Tests.FPRec
{
	/// <summary>The steps on the receipts' window: its start on the sample company, the date tree, a receipt typed in.</summary>
	internal static class Tela
	{
		/// <summary>A copy of data/ with the receipts given added to the sample one (10/03/2026, número 1001).</summary>
		public static string Dados(params string[] recebimentos)
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "recebimentos.xml");
			XDocument xml = XDocument.Load(arquivo);
			foreach (string recebimento in recebimentos)
				xml.Root.Add(XElement.Parse(recebimento));
			xml.Save(arquivo);
			return dados;
		}

		/// <summary>A receipt of branch 1 from third party 6 with the id, number and emission date given.</summary>
		public static string Recebimento(uint id, uint numero, string data, uint terceiro = 6)
		{
			return string.Format("<recebimento id=\"{0}\" codigo=\"{1}-{0:000000}\" filial=\"1\" tipo=\"Terceiro\" terceiro=\"{2}\" documento=\"1\" numero=\"{3}\" data=\"{4}T00:00:00\" valor=\"500\" />",
				id, data.Substring(5, 2) + "/" + data.Substring(0, 4), terceiro, numero, data);
		}

		/// <summary>Opens the company and chooses the root of the date tree (every receipt of the viewing period).</summary>
		public static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::FPRec.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				No(janela, "Datas");
				roteiro(janela);
			});
		}

		/// <summary>The numbers of the receipts listed.</summary>
		public static uint[] Lista(Form janela)
		{
			return Apoio.Registros<Recebimento>(janela).Select(r => r.NumeroNotaFiscal).OrderBy(n => n).ToArray();
		}

		public static void No(Form janela, string texto)
		{
			TreeView tree = Apoio.Campo<TreeView>(janela, "dataTreeView");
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

		/// <summary>Incluir, then the fields given by name and text, in order, as the user types them; the messages shown.</summary>
		public static List<string> Novo(Form janela, params string[] camposETextos)
		{
			Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
			Apoio.Processa();
			return Digita(janela, camposETextos);
		}

		public static List<string> Digita(Form janela, params string[] camposETextos)
		{
			List<string> mensagens = new List<string>();
			for (int i = 0; i < camposETextos.Length; i += 2)
				mensagens.AddRange(Apoio.Digita(janela, camposETextos[i], camposETextos[i + 1]));
			return mensagens;
		}

		/// <summary>The texts of the fields named.</summary>
		public static string[] Textos(Form janela, params string[] campos)
		{
			return campos.Select(c => Apoio.Campo<Control>(janela, c).Text).ToArray();
		}
	}
}
