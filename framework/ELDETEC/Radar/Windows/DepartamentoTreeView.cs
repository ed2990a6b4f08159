using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	public delegate void DepartamentoTreeViewEventHandler(object sender, DepartamentoTreeViewEventArgs e);

	/// <summary>
	/// The nodes and departments chosen in a DepartamentoTreeView; the chosen node comes first.
	/// </summary>
	public class DepartamentoTreeViewEventArgs : EventArgs
	{
		public DepartamentoTreeViewEventArgs(TreeNode[] nodes, Departamento[] departamentos)
		{
			Nodes = nodes;
			Departamentos = departamentos;
		}

		public TreeNode[] Nodes { get; private set; }

		public Departamento[] Departamentos { get; private set; }
	}

	/// <summary>
	/// The departments of the open company as a tree by classification under the root
	/// "Departamentos" (e.g. "01.02" under "01"). Each node's text is "classificação descrição" and
	/// its Tag the Departamento. Filled (and, with DeveExpandir, expanded) when a company is
	/// initialised, emptied when it closes.
	/// </summary>
	public class DepartamentoTreeView : EmpresaTreeView
	{
		private const string TextoRaiz = "Departamentos";

		public DepartamentoTreeView()
		{
			Nodes.Add(new TreeNode(TextoRaiz));
		}

		public event DepartamentoTreeViewEventHandler SelecionouDepartamento;

		public event TreeViewEventHandler SelecionouElementoRaiz;

		/// <summary>True to expand the whole tree when it is filled.</summary>
		public bool DeveExpandir { get; set; } = true;

		/// <summary>True when choosing a department also chooses the departments below it.</summary>
		public bool IncluirNodosFilhos { get; set; }

		/// <summary>The selected department; null for the root or no selection.</summary>
		public Departamento DepartamentoSelecionado
		{
			get { return SelectedNode == null ? null : SelectedNode.Tag as Departamento; }
		}

		protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			PopulateTree();
		}

		protected override void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			Preenche(new Departamento[0]);
		}

		/// <summary>Reads the departments again and rebuilds the tree.</summary>
		public void PopulateTree()
		{
			Departamento[] departamentos = new Departamento[0];
			if (RadarInstance.TemEmpresaAberta)
			{
				using (DepartamentoBiz biz = new DepartamentoBiz(RadarInstance.EmpresaAtual))
				{
					departamentos = biz.Busca();
				}
			}
			Preenche(departamentos);
			if (DeveExpandir)
				ExpandAll();
		}

		private void Preenche(Departamento[] departamentos)
		{
			PreencheClassificacao(TextoRaiz, departamentos, d => d.Classificacao, d => string.Format("{0} {1}", d.Classificacao, d.Descricao));
		}

		/// <summary>The node of the department (by Id), or null.</summary>
		public TreeNode EncontraDepartamento(Departamento departamento)
		{
			if (departamento == null)
				return null;
			return Todos(Nodes).FirstOrDefault(n => n.Tag is Departamento && ((Departamento)n.Tag).Id == departamento.Id);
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
			if (!(e.Node.Tag is Departamento))
			{
				TreeViewEventHandler raiz = SelecionouElementoRaiz;
				if (raiz != null)
					raiz(this, e);
				return;
			}
			DepartamentoTreeViewEventHandler handler = SelecionouDepartamento;
			if (handler != null)
			{
				TreeNode[] nodes = IncluirNodosFilhos ? new[] { e.Node }.Concat(Todos(e.Node.Nodes)).ToArray() : new[] { e.Node };
				handler(this, new DepartamentoTreeViewEventArgs(nodes, nodes.Select(n => (Departamento)n.Tag).ToArray()));
			}
		}
	}
}
