using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The benefits whose discount a vacation takes, ticked in a list.</summary>
	public class TipoBeneficioDescontoFeriasComboBox : EnumCheckableTextBox<TipoBeneficioDescontoFerias>
	{
	}
}
