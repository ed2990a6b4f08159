/*
 * Handler signature for the SelecionouFilial and FilialChecked events, which pass the chosen or
 * checked nodes and branches.
 */
namespace ELDETEC.Radar.Windows
{
	public delegate void FilialTreeViewEventHandler(object sender, FilialTreeViewEventArgs e);
}
