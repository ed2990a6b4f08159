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
	}
}
