using System.ComponentModel;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The ways a notice of dismissal is served (TipoAvisoPrevio).</summary>
	public class TipoAvisoPrevioComboBox : BaseEnumComboBox
	{
		public TipoAvisoPrevioComboBox()
		{
			EnumType = typeof(TipoAvisoPrevio);
		}

		/// <summary>The kind chosen (Trabalhado when none is).</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new TipoAvisoPrevio SelectedEnumValue
		{
			get { return base.SelectedEnumValue == null ? TipoAvisoPrevio.Trabalhado : (TipoAvisoPrevio)base.SelectedEnumValue; }
			set { base.SelectedEnumValue = value; }
		}
	}
}
