/*
 * Lists the TipoUF values and hides the base SelectedEnumValue behind a typed one that turns an
 * empty selection into SemEstado; TipoSelecionado forwards to it.
 */
using System.ComponentModel;
using WK.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The list of the values of TipoUF.</summary>
	public class TipoUFComboBox : BaseEnumComboBox
	{
		public TipoUFComboBox()
		{
			EnumType = typeof(TipoUF);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoUF TipoSelecionado
		{
			// This reads the typed property declared below, not the base one, so it gets SemEstado
			// rather than null.
			get { return SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}

		/// <summary>The state chosen (SemEstado when none is).</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new TipoUF SelectedEnumValue
		{
			get { return base.SelectedEnumValue == null ? TipoUF.SemEstado : (TipoUF)base.SelectedEnumValue; }
			set { base.SelectedEnumValue = value; }
		}
	}
}
