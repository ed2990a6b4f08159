using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>Kinds of additional, ticked in a list.</summary>
	public class TipoAdicionalCheckableTextBox : EnumCheckableTextBox<TipoAdicional>
	{
	}
}
