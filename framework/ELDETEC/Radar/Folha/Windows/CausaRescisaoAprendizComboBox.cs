/*
 * A combo box of the CausaRescisaoAprendiz values, read and set through CausaSelecionada.
 */
using System.ComponentModel;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The causes of an apprentice's early termination (art. 433 of the CLT).</summary>
	public class CausaRescisaoAprendizComboBox : BaseEnumComboBox
	{
		public CausaRescisaoAprendizComboBox()
		{
			EnumType = typeof(CausaRescisaoAprendiz);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CausaRescisaoAprendiz CausaSelecionada
		{
			// With nothing selected the getter returns Nenhuma, so it never returns null.
			get { return SelectedEnumValue == null ? CausaRescisaoAprendiz.Nenhuma : (CausaRescisaoAprendiz)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
