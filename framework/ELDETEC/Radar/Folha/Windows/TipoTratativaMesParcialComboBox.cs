using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>How the month of admission or dismissal counts a monthly salary; none chosen is DiasTrabalhados.</summary>
	public class TipoTratativaMesParcialComboBox : BaseEnumComboBox
	{
		public TipoTratativaMesParcialComboBox()
		{
			EnumType = typeof(TipoTratativaMesParcial);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoTratativaMesParcial TipoTratativaMesParcialSelecionada
		{
			get { return SelectedEnumValue == null ? TipoTratativaMesParcial.DiasTrabalhados : (TipoTratativaMesParcial)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
