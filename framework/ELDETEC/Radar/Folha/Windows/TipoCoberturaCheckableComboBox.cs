using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The coverages of a medical plan chosen (several) in a box with a dropped list to check.</summary>
	public class TipoCoberturaCheckableComboBox : EnumCheckableTextBox<TipoCobertura>
	{
	}
}
