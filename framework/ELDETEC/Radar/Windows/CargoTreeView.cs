using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Windows
{
	public delegate void CargoTreeViewEventHandler(object sender, CargoTreeViewEventArgs e);

	/// <summary>
	/// The nodes and cargos chosen in a CargoTreeView.
	/// </summary>
	public class CargoTreeViewEventArgs : EventArgs
	{
		public CargoTreeViewEventArgs(TreeNode[] nodes, Cargo[] cargos)
		{
			Nodes = nodes;
			Cargos = cargos;
		}

		public TreeNode[] Nodes { get; private set; }

		public Cargo[] Cargos { get; private set; }
	}

	/// <summary>
	/// The cargos of the open company as a tree by classification under the root "Cargos"
	/// (e.g. "01.02" under "01"). Each node's text is "classificação descrição" and its Tag the
	/// Cargo. Filled when a company is initialised, emptied when it closes.
	/// </summary>
	public class CargoTreeView : EmpresaTreeView
	{
		private const string TextoRaiz = "Cargos";

		public CargoTreeView()
		{
			Nodes.Add(new TreeNode(TextoRaiz));
		}

		public event CargoTreeViewEventHandler SelecionouCargo;

		public event TreeViewEventHandler SelecionouElementoRaiz;

		protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			PopulateTree();
		}

		protected override void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			Preenche(new Cargo[0]);
		}

		/// <summary>Reads the cargos again and rebuilds the tree.</summary>
		public void PopulateTree()
		{
			Cargo[] cargos = new Cargo[0];
			if (RadarInstance.TemEmpresaAberta)
			{
				using (CargoBiz biz = new CargoBiz(RadarInstance.EmpresaAtual))
				{
					cargos = biz.Busca();
				}
			}
			Preenche(cargos);
		}

		private void Preenche(Cargo[] cargos)
		{
			ClassificacaoHelper.OrdenaClassificacao(cargos);
			PreencheClassificacao(TextoRaiz, cargos, c => c.Classificacao, c => string.Format("{0} {1}", c.Classificacao, c.Descricao));
		}

		/// <summary>The node of the cargo (by Id), or null.</summary>
		public TreeNode EncontraCargo(Cargo cargo)
		{
			if (cargo == null)
				return null;
			return Todos(Nodes).FirstOrDefault(n => n.Tag is Cargo && ((Cargo)n.Tag).Id == cargo.Id);
		}

		private static IEnumerable<TreeNode> Todos(TreeNodeCollection nodes)
		{
			foreach (TreeNode n in nodes)
			{
				yield return n;
				foreach (TreeNode f in Todos(n.Nodes))
					yield return f;
			}
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node == null)
				return;
			Cargo cargo = e.Node.Tag as Cargo;
			if (cargo == null)
			{
				TreeViewEventHandler raiz = SelecionouElementoRaiz;
				if (raiz != null)
					raiz(this, e);
			}
			else
			{
				CargoTreeViewEventHandler handler = SelecionouCargo;
				if (handler != null)
					handler(this, new CargoTreeViewEventArgs(new[] { e.Node }, new[] { cargo }));
			}
		}
	}
}
