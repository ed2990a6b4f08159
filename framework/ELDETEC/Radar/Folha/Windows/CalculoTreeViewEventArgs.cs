using System;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>A calculation chosen in the tree: its nodes (the Tag of each is the Calculo) and its pay sheets.</summary>
	public class CalculoTreeViewEventArgs : EventArgs
	{
		public CalculoTreeViewEventArgs(TreeNode[] nodes, FolhaFuncionarioCollection folhas, FolhaFuncionarioCollection folhasCentroCusto)
		{
			Nodes = nodes;
			Folhas = folhas;
			FolhasCentroCusto = folhasCentroCusto;
		}

		public TreeNode[] Nodes { get; private set; }

		/// <summary>The employees' sheets of the calculation.</summary>
		public FolhaFuncionarioCollection Folhas { get; private set; }

		/// <summary>The sheets by cost centre of the calculation (empty when it has none).</summary>
		public FolhaFuncionarioCollection FolhasCentroCusto { get; private set; }
	}
}
