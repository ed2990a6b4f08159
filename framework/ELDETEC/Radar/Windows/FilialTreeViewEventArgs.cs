using System;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The nodes and branches chosen or checked in a tree of branches; the chosen node comes first.</summary>
	public class FilialTreeViewEventArgs : EventArgs
	{
		public FilialTreeViewEventArgs(TreeNode[] nodes, Filial[] filiais)
		{
			Nodes = nodes;
			Filiais = filiais;
		}

		public TreeNode[] Nodes { get; private set; }

		public Filial[] Filiais { get; private set; }
	}
}
