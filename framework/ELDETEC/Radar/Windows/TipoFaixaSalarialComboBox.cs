using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Combo box of the types of salary range.
	/// </summary>
	public class TipoFaixaSalarialComboBox : BaseEnumComboBox
	{
		public TipoFaixaSalarialComboBox()
		{
			EnumType = typeof(TipoFaixaSalarial);
		}

		/// <summary>The type chosen; Indefinido when none is.</summary>
		public TipoFaixaSalarial TipoFaixaSalarialSelecionado
		{
			get { return SelectedItem is TipoFaixaSalarial ? (TipoFaixaSalarial)SelectedItem : TipoFaixaSalarial.Indefinido; }
			set { SelectedItem = value; }
		}
	}
}
