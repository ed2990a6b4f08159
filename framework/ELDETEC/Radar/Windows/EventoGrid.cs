using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The list of pay items (rubricas) of a module's window.
	/// </summary>
	public class EventoGrid : WKGrid
	{
	}
}
