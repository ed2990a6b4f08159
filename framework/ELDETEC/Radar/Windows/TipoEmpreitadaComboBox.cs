using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Combo dos tipos de empreitada (TipoEmpreitada) de um centro de custo.
	/// </summary>
	public class TipoEmpreitadaComboBox : BaseEnumComboBox
	{
		public TipoEmpreitadaComboBox()
		{
			EnumType = typeof(TipoEmpreitada);
		}
	}
}
