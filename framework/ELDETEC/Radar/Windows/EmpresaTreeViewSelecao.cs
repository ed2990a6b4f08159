using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// A tree of the open company's records (Data) with a check box per node: checking a node checks
	/// the nodes below it (with PropagaAscendente, a node whose children are all checked is checked
	/// too). IdsSelecionados are the ids of the records checked. Filled when made with a company
	/// open and when a company is initialised.
	/// </summary>
	public abstract class EmpresaTreeViewSelecao : EmpresaTreeView
	{
		private bool propagando;

		protected EmpresaTreeViewSelecao()
		{
			CheckBoxes = true;
			if (DesignModeHelper.Nao && RadarInstance.TemEmpresaAberta)
				Preenche();
		}

		/// <summary>The tree whose checks are read (the tree itself).</summary>
		public EmpresaTreeViewSelecao TreeControl
		{
			get { return this; }
		}

		public bool PropagaAscendente { get; set; }

		/// <summary>The records listed, an array of the tree's type.</summary>
		public object Data { get; protected set; }

		public ushort[] IdsSelecionados
		{
			get { return Todos(Nodes).Where(n => n.Checked && n.Tag != null).Select(n => IdDe(n.Tag)).ToArray(); }
		}

		public void CheckAll(bool marcar)
		{
			foreach (TreeNode node in Todos(Nodes).ToArray())
				node.Checked = marcar;
		}

		protected abstract void Preenche();

		protected abstract ushort IdDe(object registro);

		/// <summary>Raised for each node the user (or CheckAll) checks or unchecks.</summary>
		protected abstract void OnRegistroChecked(TreeNode node);

		protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			Preenche();
		}

		protected override void OnAfterCheck(TreeViewEventArgs e)
		{
			base.OnAfterCheck(e);
			if (propagando)
				return;
			propagando = true;
			try
			{
				foreach (TreeNode filho in Todos(e.Node.Nodes))
					filho.Checked = e.Node.Checked;
				if (PropagaAscendente)
				{
					for (TreeNode pai = e.Node.Parent; pai != null; pai = pai.Parent)
						pai.Checked = pai.Nodes.Cast<TreeNode>().All(n => n.Checked);
				}
			}
			finally
			{
				propagando = false;
			}
			OnRegistroChecked(e.Node);
		}

		protected static IEnumerable<TreeNode> Todos(TreeNodeCollection nodes)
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
