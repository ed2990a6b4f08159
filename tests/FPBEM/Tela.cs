using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace Tests.FPBEM
{
	/// <summary>What the FPBEM tests share: the hosted control (individual or collective), its list and commands.</summary>
	internal static class Tela
	{
		public static void Main()
		{
			global::FPBEM.EntryPoint.Main();
		}

		public static Control Controle(Form janela)
		{
			return janela.Controls.Find("individualUserControl", true).Concat(janela.Controls.Find("coletivaUserControl", true)).Single();
		}

		public static T Campo<T>(Form janela, string nome)
		{
			return Apoio.Campo<T>(Controle(janela), nome);
		}

		public static void Menu(Form janela, string item)
		{
			Apoio.Campo<MenuItem>(janela, item).PerformClick();
			Apoio.Processa();
		}

		public static void Digita(Form janela, string campo, string texto)
		{
			Apoio.Digita(Campo<TextBox>(janela, campo), texto);
		}

		/// <summary>Chooses the value of a combo of the hosted control.</summary>
		public static void Escolhe(Form janela, string combo, object valor)
		{
			Campo<ComboBox>(janela, combo).SelectedItem = valor;
			Apoio.Processa();
		}

		public static System.Collections.Generic.List<string> Ok(Form janela)
		{
			return Apoio.Clica(Campo<Button>(janela, "okButton"));
		}

		/// <summary>Opens the sample company and chooses the root of the date tree: the list shows the agreements of the period.</summary>
		public static void AbreEmpresa(Form janela)
		{
			Apoio.AbreEmpresa(janela);
			No(janela, "dataTreeView", n => n.Parent == null);
		}

		/// <summary>Chooses the node of a tree (dataTreeView or empregadoTreeView) that no accepts.</summary>
		public static void No(Form janela, string arvore, System.Func<TreeNode, bool> no)
		{
			TreeView tree = Apoio.Campo<TreeView>(janela, arvore);
			tree.SelectedNode = null;
			tree.SelectedNode = Nos(tree.Nodes).First(no);
			Apoio.Processa();
		}

		private static System.Collections.Generic.IEnumerable<TreeNode> Nos(TreeNodeCollection nos)
		{
			foreach (TreeNode n in nos)
			{
				yield return n;
				foreach (TreeNode filho in Nos(n.Nodes))
					yield return filho;
			}
		}

		/// <summary>Adds employees' agreements (&lt;bem .../&gt; elements) to the sample company of the data copy.</summary>
		public static void AcrescentaAcordos(string dados, string bems)
		{
			string arquivo = System.IO.Path.Combine(dados, "0001", "bems.xml");
			System.IO.File.WriteAllText(arquivo, System.IO.File.ReadAllText(arquivo).Replace("</bems>", bems + "</bems>"));
		}

		/// <summary>An agreement of reduction by 25% (schedule 2) of the employee, communicated on the date.</summary>
		public static string Acordo(uint id, uint funcionario, string comunicacao, bool processado = false)
		{
			return string.Format("<bem id=\"{0}\" funcionario=\"{1}\" escala=\"2\" tipoAdesao=\"Reducao\" tipoReducao=\"Reducao25\" reducao=\"25\" comunicacao=\"{2}T00:00:00\" acordo=\"{2}T00:00:00\" dias=\"30\" termino=\"{4:yyyy-MM-dd}T00:00:00\" processado=\"{3}\" />",
				id, funcionario, comunicacao, processado, System.DateTime.Parse(comunicacao, System.Globalization.CultureInfo.InvariantCulture).AddDays(29));
		}

		/// <summary>The agreements in the company's file.</summary>
		public static BEM[] Gravados()
		{
			return new ELDETEC.Radar.Biz.BEMBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual).Busca(new BEMFiltro { ConsiderarCancelados = true });
		}

		public static WK.Windows.Forms.Command Comando(Form janela, string nome)
		{
			return Apoio.Campo<WK.Windows.Forms.Command>(janela, nome);
		}

		/// <summary>Clicks the row of the list of the agreement with the Id.</summary>
		public static void Seleciona(Form janela, uint id)
		{
			Apoio.Seleciona(Controle(janela), "wkGrid", r => ((BEMBase)r).Id == id);
		}

		public static BEM[] Acordos(Form janela)
		{
			return Apoio.Registros<BEM>(janela);
		}
	}
}
