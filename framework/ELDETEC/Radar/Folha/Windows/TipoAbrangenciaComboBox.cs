/*
 * Combo of the TipoAbrangencia values whose typed selection falls back to Nacional when nothing is
 * chosen.
 */
using System.ComponentModel;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The list of the values of TipoAbrangencia.</summary>
	public class TipoAbrangenciaComboBox : BaseEnumComboBox
	{
		public TipoAbrangenciaComboBox()
		{
			EnumType = typeof(TipoAbrangencia);
		}

		/// <summary>
		/// Hidden from the Properties window and never serialized by the designer, so only run-time
		/// code sets it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoAbrangencia TipoSelecionado
		{
			get { return SelectedEnumValue == null ? TipoAbrangencia.Nacional : (TipoAbrangencia)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
