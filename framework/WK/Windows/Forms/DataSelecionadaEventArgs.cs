using System;

namespace WK.Windows.Forms
{
	public delegate void DataTreeViewDataEventHandler(object sender, DataSelecionadaEventArgs e);

	/// <summary>
	/// A day node chosen in a tree of dates.
	/// </summary>
	public class DataSelecionadaEventArgs : EventArgs
	{
		public DataSelecionadaEventArgs(DateTime data)
		{
			Data = data;
		}

		public DateTime Data { get; private set; }

		/// <summary>The node chosen in the tree (null when the event was not raised by a tree).</summary>
		public System.Windows.Forms.TreeNode Node { get; set; }
	}
}
