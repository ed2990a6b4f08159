using ELDETEC.Windows.Forms;
using WK.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The states chosen (several) in a box with a dropped list to check.</summary>
	public class TipoUFCheckableTextBox : EnumCheckableTextBox<TipoUF>
	{
	}
}
