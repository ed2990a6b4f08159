using WK.Windows.Forms;

namespace FPResc.Geral
{
	/// <summary>
	/// The grid of the employees of a collective termination: several rows may be chosen at once
	/// (the GRRF of the selected employees).
	/// </summary>
	public class RescisaoGrid : WKGrid
	{
		public RescisaoGrid()
		{
			MultipleSelection = true;
		}
	}
}
