/*
 * Shows the TipoMedia values in a combo and reads the choice back as a typed value, with NaoAplica
 * returned when nothing is selected.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The kinds of average (hours or value).</summary>
	public class TipoMediaComboBox : BaseEnumComboBox
	{
		public TipoMediaComboBox()
		{
			EnumType = typeof(TipoMedia);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoMedia TipoMediaSelecionado
		{
			// The null check comes first because unboxing a null to the enum would throw.
			get { return SelectedEnumValue == null ? TipoMedia.NaoAplica : (TipoMedia)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
