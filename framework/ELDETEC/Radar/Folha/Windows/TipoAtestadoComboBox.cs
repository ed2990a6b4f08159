using System.ComponentModel;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The list of the kinds of certificate and exam (TipoAtestadoExame).</summary>
	public class TipoAtestadoComboBox : BaseEnumComboBox
	{
		public TipoAtestadoComboBox()
		{
			EnumType = typeof(TipoAtestadoExame);
		}

		/// <summary>The kind chosen; 0 when none is.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoAtestadoExame TipoAtestadoSelecionado
		{
			get { return SelectedEnumValue == null ? 0 : (TipoAtestadoExame)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
