/*
 * Gives typed access to the Periodicidade chosen in the combo, hidden from the designer so forms
 * set it only in code.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>How often a scheduled task runs; none chosen is Diaria.</summary>
	public class PeriodicidadeComboBox : BaseEnumComboBox
	{
		public PeriodicidadeComboBox()
		{
			EnumType = typeof(Periodicidade);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Periodicidade PeriodicidadeSelecionada
		{
			// A null selection reads as Diaria, so an untouched combo reports daily.
			get { return SelectedEnumValue == null ? Periodicidade.Diaria : (Periodicidade)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
