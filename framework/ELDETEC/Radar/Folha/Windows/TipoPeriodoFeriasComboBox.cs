using System.ComponentModel;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The choice of the vacation period the range is compared with (FeriasFiltro.TipoPeriodoFerias); none chosen is PeriodoAquisitivo.</summary>
	public class TipoPeriodoFeriasComboBox : BaseEnumComboBox
	{
		public TipoPeriodoFeriasComboBox()
		{
			EnumType = typeof(FeriasFiltro.TipoPeriodoFerias);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FeriasFiltro.TipoPeriodoFerias TipoPeriodoFeriasSelecionado
		{
			get { return SelectedEnumValue == null ? FeriasFiltro.TipoPeriodoFerias.PeriodoAquisitivo : (FeriasFiltro.TipoPeriodoFerias)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
