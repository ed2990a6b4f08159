/*
 * Combo box of the TipoIncidencia values, exposing the choice as the enum.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The list of the values of TipoIncidencia.</summary>
	public class TipoIncidenciaComboBox : BaseEnumComboBox
	{
		public TipoIncidenciaComboBox()
		{
			EnumType = typeof(TipoIncidencia);
		}

		/// <summary>
		/// Kept out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoIncidencia TipoIncidenciaSelecionada
		{
			// Nothing chosen reads as Nenhum.
			get { return SelectedEnumValue == null ? TipoIncidencia.Nenhum : (TipoIncidencia)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
