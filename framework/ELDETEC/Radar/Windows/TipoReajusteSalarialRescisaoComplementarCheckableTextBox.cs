using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>Where an adjustment after a termination is paid, ticked in a list.</summary>
	public class TipoReajusteSalarialRescisaoComplementarCheckableTextBox : EnumCheckableTextBox<TipoReajusteSalarialRescisaoComplementar>
	{
	}
}
