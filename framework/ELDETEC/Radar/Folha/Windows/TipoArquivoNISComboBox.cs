using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Combo of the NIS files to generate.</summary>
	public class TipoArquivoNISComboBox : BaseEnumComboBox
	{
		public TipoArquivoNISComboBox()
		{
			EnumType = typeof(TipoArquivoNIS);
		}

		/// <summary>The value chosen (Todos when none is).</summary>
		public TipoArquivoNIS TipoArquivoNISSelecionado
		{
			get { return SelectedItem is TipoArquivoNIS ? (TipoArquivoNIS)SelectedItem : TipoArquivoNIS.Todos; }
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
