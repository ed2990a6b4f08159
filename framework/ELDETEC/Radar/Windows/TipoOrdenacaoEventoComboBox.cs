using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The orders of a list of pay items (TipoOrdenacaoEvento); none chosen is Numero.</summary>
	public class TipoOrdenacaoEventoComboBox : BaseEnumComboBox
	{
		public TipoOrdenacaoEventoComboBox()
		{
			EnumType = typeof(TipoOrdenacaoEvento);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoOrdenacaoEvento TipoOrdenacaoEventoSelecionado
		{
			get { return SelectedEnumValue == null ? TipoOrdenacaoEvento.Numero : (TipoOrdenacaoEvento)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
