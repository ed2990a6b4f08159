using System.ComponentModel;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The choice of the vacation periods listed by their days left (FeriasFiltro.TipoSaldoFerias); none chosen is Todos.</summary>
	public class TipoSaldoFeriasComboBox : BaseEnumComboBox
	{
		public TipoSaldoFeriasComboBox()
		{
			EnumType = typeof(FeriasFiltro.TipoSaldoFerias);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FeriasFiltro.TipoSaldoFerias TipoSaldoFeriasSelecionado
		{
			get { return SelectedEnumValue == null ? FeriasFiltro.TipoSaldoFerias.Todos : (FeriasFiltro.TipoSaldoFerias)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
