using System.ComponentModel;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The choice of the date of the vacation period the range is compared with (FeriasFiltro.TipoDataPeriodoFerias); none chosen is Inicio.</summary>
	public class TipoDataPeriodoFeriasComboBox : BaseEnumComboBox
	{
		public TipoDataPeriodoFeriasComboBox()
		{
			EnumType = typeof(FeriasFiltro.TipoDataPeriodoFerias);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FeriasFiltro.TipoDataPeriodoFerias TipoDataSelecionada
		{
			get { return SelectedEnumValue == null ? FeriasFiltro.TipoDataPeriodoFerias.Inicio : (FeriasFiltro.TipoDataPeriodoFerias)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
