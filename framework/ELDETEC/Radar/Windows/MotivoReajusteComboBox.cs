/*
 * Gives forms the combo's selection as a typed TipoMotivoReajuste, kept out of the designer's
 * property grid and its generated code.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The motives of a salary adjustment.</summary>
	public class MotivoReajusteComboBox : BaseEnumComboBox
	{
		public MotivoReajusteComboBox()
		{
			EnumType = typeof(TipoMotivoReajuste);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoMotivoReajuste MotivoReajusteSelecionado
		{
			// No selection reads as Nenhum rather than failing the cast on null.
			get { return SelectedEnumValue == null ? TipoMotivoReajuste.Nenhum : (TipoMotivoReajuste)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
