/*
 * The handler of CalculoTreeView.SelecionouCalculos, which receives the chosen calculation's nodes
 * and sheets.
 */
namespace ELDETEC.Radar.Folha.Windows
{
	public delegate void CalculoTreeViewEventHandler(object sender, CalculoTreeViewEventArgs e);
}
