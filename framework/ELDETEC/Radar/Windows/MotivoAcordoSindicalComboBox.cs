/*
 * Wraps a combo over TipoMotivoAcordoSindical and gives forms the selected motive as a typed value
 * instead of the base class's untyped one.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The motives of a union agreement.</summary>
	public class MotivoAcordoSindicalComboBox : BaseEnumComboBox
	{
		public MotivoAcordoSindicalComboBox()
		{
			EnumType = typeof(TipoMotivoAcordoSindical);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoMotivoAcordoSindical MotivoSelecionado
		{
			// With nothing selected the getter yields Nenhum, so callers never get null.
			get { return SelectedEnumValue == null ? TipoMotivoAcordoSindical.Nenhum : (TipoMotivoAcordoSindical)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
