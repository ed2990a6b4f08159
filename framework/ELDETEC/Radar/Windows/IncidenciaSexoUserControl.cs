/*
 * Wraps a TipoSexoComboBox beside a "Sexo:" label and passes Sexo straight to the box; Validador
 * refuses the state where nothing is selected.
 */
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The sex of an incidence.</summary>
	public class IncidenciaSexoUserControl : WKUserControl
	{
		private readonly TipoSexoComboBox sexoComboBox = new TipoSexoComboBox { Name = "sexoComboBox", Location = new Point(40, 3), Size = new Size(100, 21) };

		public IncidenciaSexoUserControl()
		{
			Controls.Add(new Label { Text = "Sexo:", AutoSize = true, Location = new Point(0, 6) });
			Controls.Add(sexoComboBox);
			Size = new Size(150, 27);
		}

		public TipoSexo Sexo
		{
			get { return sexoComboBox.TipoSexoSelecionado; }
			set { sexoComboBox.TipoSexoSelecionado = value; }
		}

		public IncidenciaValidator Validador
		{
			get
			{
				IncidenciaValidator retorno = new IncidenciaValidator();
				// Only an unselected combo fails. In that case the message is set and focus goes
				// to the combo; otherwise the validator is returned as it was created.
				if (sexoComboBox.SelectedIndex < 0)
				{
					retorno.Message = "Campo \"Sexo\" deve ser selecionado.";
					retorno.Valid = false;
					retorno.SetControlToFocus(sexoComboBox);
				}
				return retorno;
			}
		}
	}
}
