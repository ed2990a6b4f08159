using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The days of an addition of vouchers chosen (several) in a box with a dropped list to check.</summary>
	public class TipoDiasAcrescimoCheckableTextBox : EnumCheckableTextBox<TipoDiasAcrescimo>
	{
	}
}
