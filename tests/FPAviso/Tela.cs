using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;

namespace Tests.FPAviso
{
	/// <summary>The steps on the notices' window: its start on the sample company, a notice typed in, its fields.</summary>
	internal static class Tela
	{
		/// <summary>
		/// A copy of data/ with what the rules need: notice 1 of employee 2 (communicated on 04/06/2026),
		/// a stability (CIPA) of employee 3 and a motive 19 whose notice is indemnified.
		/// </summary>
		public static string Dados()
		{
			string dados = Apoio.NovosDados();
			File.WriteAllText(Path.Combine(dados, "0001", "avisosPrevios.xml"),
				"<avisosPrevios><avisoPrevio id=\"1\" idFuncionario=\"2\" motivo=\"2\" tipo=\"Indenizado\" reducao=\"Nenhuma\" comunicacao=\"2026-06-04T00:00:00\" "
				+ "inicio=\"2026-06-05T00:00:00\" dias=\"45\" demissao=\"2026-06-04T00:00:00\" pagamento=\"2026-06-12T00:00:00\" horaPagamento=\"10:00\" local=\"Empresa\" /></avisosPrevios>");
			string arquivo = Path.Combine(dados, "0001", "funcionarios.xml");
			XDocument funcionarios = XDocument.Load(arquivo);
			XElement carla = funcionarios.Root.Elements().Single(e => (string)e.Attribute("id") == "3");
			carla.SetAttributeValue("demissao", null);
			XElement folha = carla.Element("folha");
			if (folha == null)
				carla.Add(folha = new XElement("folha"));
			folha.SetAttributeValue("tipoContrato", "Indefinido");
			folha.Add(XElement.Parse("<estabilidade codigo=\"1\" inicio=\"2026-01-01T00:00:00\" final=\"2027-06-30T00:00:00\" />"));
			funcionarios.Save(arquivo);
			arquivo = Path.Combine(dados, "motivosRescisao.xml");
			XDocument motivos = XDocument.Load(arquivo);
			motivos.Root.Add(XElement.Parse("<motivo codigo=\"19\" descricao=\"Motivo de teste\"><verba inicio=\"2011-10-13\" avisoPrevioIndenizado=\"true\" /></motivo>"));
			motivos.Save(arquivo);
			return dados;
		}

		public static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::FPAviso.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		public static UserControl Controle(Form janela)
		{
			return Apoio.Campo<UserControl>(janela, "avisoPrevioUserControl");
		}

		public static T Campo<T>(Form janela, string nome)
		{
			return Apoio.Campo<T>(Controle(janela), nome);
		}

		public static string Texto(Form janela, string campo)
		{
			return Campo<Control>(janela, campo).Text;
		}

		/// <summary>Incluir, then the employee, the communication date, the motive and the kind, as the user types them.</summary>
		public static List<string> Novo(Form janela, uint funcionario, DateTime comunicacao, ushort motivo, TipoAvisoPrevio tipo)
		{
			Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
			Apoio.Processa();
			List<string> mensagens = Apoio.Digita(Campo<TextBox>(janela, "funcionarioSelecaoTextBox"), funcionario.ToString());
			mensagens.AddRange(Apoio.Digita(Campo<TextBox>(janela, "dataComunicacaoTextBox"), comunicacao.ToShortDateString()));
			mensagens.AddRange(Apoio.Digita(Campo<TextBox>(janela, "motivoRescisaoTextBox"), motivo.ToString()));
			Campo<ComboBox>(janela, "tipoAvisoComboBox").SelectedItem = tipo;
			Apoio.Processa();
			return mensagens;
		}

		public static List<string> Ok(Form janela, DialogResult resposta = DialogResult.None)
		{
			Button ok = Campo<Button>(janela, "okButton");
			return resposta == DialogResult.None ? Apoio.Clica(ok) : Apoio.Responde(() => ok.PerformClick(), resposta);
		}

		/// <summary>The employees of the notices in the list.</summary>
		public static uint[] Lista(Form janela)
		{
			return Apoio.Registros<AvisoPrevio>(janela).Select(a => a.IdFuncionario).OrderBy(i => i).ToArray();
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
