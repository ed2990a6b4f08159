/*
 * Lists the TipoPeriodoMedias values for picking the periods an average covers and returns the
 * choice as a typed value, or Nenhum when none is selected.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The periods an average takes.</summary>
	public class TipoPeriodoMediasComboBox : BaseEnumComboBox
	{
		public TipoPeriodoMediasComboBox()
		{
			EnumType = typeof(TipoPeriodoMedias);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoPeriodoMedias TipoPeriodoMediasSelecionado
		{
			// The null test guards the cast, since unboxing null to an enum throws.
			get { return SelectedEnumValue == null ? TipoPeriodoMedias.Nenhum : (TipoPeriodoMedias)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
