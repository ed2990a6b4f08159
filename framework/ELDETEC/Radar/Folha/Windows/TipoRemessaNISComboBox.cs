using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Combo of the kinds of remittance of a NIS file.</summary>
	public class TipoRemessaNISComboBox : BaseEnumComboBox
	{
		public TipoRemessaNISComboBox()
		{
			EnumType = typeof(TipoRemessaNIS);
		}

		/// <summary>The value chosen (NaoDefinido when none is).</summary>
		public TipoRemessaNIS TipoRemessaNISSelecionado
		{
			get { return SelectedItem is TipoRemessaNIS ? (TipoRemessaNIS)SelectedItem : TipoRemessaNIS.NaoDefinido; }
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
