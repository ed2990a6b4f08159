using System;

namespace WK.Windows.Forms
{
	public delegate void DataTreeViewAnoEventHandler(object sender, AnoSelecionadoEventArgs e);

	/// <summary>
	/// A year node chosen in a tree of dates.
	/// </summary>
	public class AnoSelecionadoEventArgs : EventArgs
	{
		public AnoSelecionadoEventArgs(int ano)
		{
			Ano = ano;
		}

		public int Ano { get; private set; }

		/// <summary>The node chosen in the tree (null when the event was not raised by a tree).</summary>
		public System.Windows.Forms.TreeNode Node { get; set; }
	}
}
