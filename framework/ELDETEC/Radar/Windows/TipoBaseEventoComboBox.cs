/*
 * Combo box of the TipoBaseEvento values, exposing the choice as the enum.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The list of the values of TipoBaseEvento.</summary>
	public class TipoBaseEventoComboBox : BaseEnumComboBox
	{
		public TipoBaseEventoComboBox()
		{
			EnumType = typeof(TipoBaseEvento);
		}

		/// <summary>
		/// Kept out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoBaseEvento TipoBaseEventoSelecionado
		{
			// Nothing chosen reads as Nenhum.
			get { return SelectedEnumValue == null ? TipoBaseEvento.Nenhum : (TipoBaseEvento)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
