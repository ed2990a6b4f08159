using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The branches of the open company under the root "Filiais", each node's Tag its Filial, with a
	/// check box per node (EmpresaTreeViewSelecao); FilialChecked tells each check.
	/// </summary>
	public class FilialTreeViewSelecao : EmpresaTreeViewSelecao
	{
		public event FilialTreeViewEventHandler FilialChecked;

		/// <summary>Whether the head office is shown as such (a look only).</summary>
		public bool DemonstrarMatrizFilial { get; set; }

		/// <summary>The branch of the selected node; setting it selects its node.</summary>
		public Filial FilialSelecionada
		{
			get { return SelectedNode == null ? null : SelectedNode.Tag as Filial; }
			set { SelectedNode = value == null ? null : Todos(Nodes).FirstOrDefault(n => n.Tag is Filial && ((Filial)n.Tag).Id == value.Id); }
		}

		protected override void Preenche()
		{
			Filial[] filiais = new Filial[0];
			if (RadarInstance.TemEmpresaAberta)
			{
				using (FilialBiz biz = new FilialBiz(RadarInstance.EmpresaAtual))
					filiais = biz.Busca();
			}
			Data = filiais;
			BeginUpdate();
			Nodes.Clear();
			TreeNode raiz = new TreeNode("Filiais");
			foreach (Filial filial in filiais)
				raiz.Nodes.Add(new TreeNode(string.Format("{0} - {1}", filial.Codigo, filial.Identificacao)) { Tag = filial });
			Nodes.Add(raiz);
			raiz.Expand();
			EndUpdate();
		}

		protected override ushort IdDe(object registro)
		{
			return ((Filial)registro).Id;
		}

		protected override void OnRegistroChecked(TreeNode node)
		{
			if (FilialChecked != null)
				FilialChecked(this, new FilialTreeViewEventArgs(new[] { node }, node.Tag is Filial ? new[] { (Filial)node.Tag } : new Filial[0]));
		}
	}
}
