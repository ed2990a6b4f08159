using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>How many of the latest vacation periods the Radar web shows; none chosen is Nenhum.</summary>
	public class TipoQuantidadePeriodoComboBox : BaseEnumComboBox
	{
		public TipoQuantidadePeriodoComboBox()
		{
			EnumType = typeof(TipoQuantidadePeriodo);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoQuantidadePeriodo TipoQuantidadePeriodoSelecionado
		{
			get { return SelectedEnumValue == null ? TipoQuantidadePeriodo.Nenhum : (TipoQuantidadePeriodo)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
