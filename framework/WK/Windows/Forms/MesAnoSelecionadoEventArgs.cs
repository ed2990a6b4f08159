using System;

namespace WK.Windows.Forms
{
	public delegate void DataTreeViewMesAnoEventHandler(object sender, MesAnoSelecionadoEventArgs e);

	/// <summary>
	/// A month node chosen in a tree of dates.
	/// </summary>
	public class MesAnoSelecionadoEventArgs : EventArgs
	{
		public MesAnoSelecionadoEventArgs(MesAno mesAno)
		{
			MesAno = mesAno;
		}

		public MesAno MesAno { get; private set; }

		/// <summary>The node chosen in the tree (null when the event was not raised by a tree).</summary>
		public System.Windows.Forms.TreeNode Node { get; set; }
	}
}
