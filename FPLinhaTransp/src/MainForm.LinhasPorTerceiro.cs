using System.Collections;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPLinhaTransp
{
	internal sealed partial class MainForm
	{
		/// <summary>
		/// A provider lists its lines; the root (or any node without one) lists all of them.
		/// </summary>
		private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			Terceiro terceiro = e.Node == null ? null : e.Node.Tag as Terceiro;
			if (terceiro == null)
				wkGrid.DataSource = null;
			else
				wkGrid.DataSource = new ArrayList(((IList)Editor.DataSource).Cast<LinhaTransporte>().Where(l => l.IdTerceiroTransporte == terceiro.Id).ToArray());
			wkGrid.Reload();
		}
	}
}
