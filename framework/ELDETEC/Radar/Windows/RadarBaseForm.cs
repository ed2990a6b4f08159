using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Base of the Radar's dialogs that edit no record (simulations, exports): a BaseForm, with
	/// its message boxes titled by the program.
	/// </summary>
	public class RadarBaseForm : BaseForm
	{
	}
}
