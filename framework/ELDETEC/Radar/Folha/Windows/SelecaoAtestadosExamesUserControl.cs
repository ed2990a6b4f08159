/*
 * Maps an AtestadosFiltro to and from a combo of certificate kinds and one check box. The getter
 * builds a new filter from the current choice on every read, so changing the returned object
 * leaves the controls untouched. The setter puts a stored filter back on screen.
 */
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The filter of the list of the register's certificates and exams: their kind and the mandatory exams alone.</summary>
	public class SelecaoAtestadosExamesUserControl : UserControl
	{
		private readonly TipoAtestadoComboBox tipoAtestadoComboBox = new TipoAtestadoComboBox { Name = "tipoAtestadoComboBox", Location = new Point(110, 8), Width = 200 };
		private readonly CheckBox obrigatoriosCheckBox = new CheckBox { Name = "obrigatoriosCheckBox", Text = "Somente exames obrigatórios", Location = new Point(8, 36), AutoSize = true };

		public SelecaoAtestadosExamesUserControl()
		{
			Size = new Size(380, 64);
			Controls.AddRange(new Control[] { new Label { Text = "Tipo atestado:", Location = new Point(8, 11), AutoSize = true }, tipoAtestadoComboBox, obrigatoriosCheckBox });
		}

		public AtestadosFiltro Filtro
		{
			get { return new AtestadosFiltro { TipoAtestado = tipoAtestadoComboBox.TipoAtestadoSelecionado, SomenteObrigatorios = obrigatoriosCheckBox.Checked }; }
			set
			{
				// A null filter or kind 0 clears the combo (index -1) instead of selecting a kind,
				// and a null filter also leaves the check box unticked.
				if (value == null || value.TipoAtestado == 0)
					tipoAtestadoComboBox.SelectedIndex = -1;
				else
					tipoAtestadoComboBox.TipoAtestadoSelecionado = value.TipoAtestado;
				obrigatoriosCheckBox.Checked = value != null && value.SomenteObrigatorios;
			}
		}
	}
}
