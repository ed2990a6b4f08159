using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Combo of the layouts of the NIS file.</summary>
	public class TipoLeiauteNISComboBox : BaseEnumComboBox
	{
		public TipoLeiauteNISComboBox()
		{
			EnumType = typeof(TipoLeiauteNIS);
		}

		/// <summary>The value chosen (NaoDefinido when none is).</summary>
		public TipoLeiauteNIS TipoLeiauteNISSelecionado
		{
			get { return SelectedItem is TipoLeiauteNIS ? (TipoLeiauteNIS)SelectedItem : TipoLeiauteNIS.NaoDefinido; }
			set
			{
				if (Items.Contains(value))
					SelectedItem = value;
				else
					SelectedIndex = -1;
			}
		}
	}
}
