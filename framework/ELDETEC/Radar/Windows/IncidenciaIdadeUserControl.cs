/*
 * Takes an age range in years from two numeric boxes of up to three digits each. Validador checks
 * the range: at least one end must be given, and an end that is given must be above the start.
 */
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using WK;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The ages (years) of an incidence; the end, when given, is past the start.</summary>
	public class IncidenciaIdadeUserControl : WKUserControl
	{
		private readonly WKTextBox deTextBox = new WKTextBox { Name = "deTextBox", Location = new Point(30, 3), Size = new Size(40, 20), Numerico = true, MaxLength = 3 };
		private readonly WKTextBox ateTextBox = new WKTextBox { Name = "ateTextBox", Location = new Point(105, 3), Size = new Size(40, 20), Numerico = true, MaxLength = 3 };

		public IncidenciaIdadeUserControl()
		{
			Controls.Add(new Label { Text = "De:", AutoSize = true, Location = new Point(0, 6) });
			Controls.Add(new Label { Text = "Até:", AutoSize = true, Location = new Point(75, 6) });
			Controls.Add(new Label { Text = "anos", AutoSize = true, Location = new Point(150, 6) });
			Controls.AddRange(new Control[] { deTextBox, ateTextBox });
			Size = new Size(190, 27);
		}

		public ushort InicioIdade
		{
			get { return deTextBox.Text.ParaUshort(); }
			set { deTextBox.Text = value.ToString(); }
		}

		public ushort FimIdade
		{
			get { return ateTextBox.Text.ParaUshort(); }
			// Zero clears the end box, so an open-ended range shows nothing there, while the start
			// box shows zero as "0".
			set { ateTextBox.Text = value == 0 ? string.Empty : value.ToString(); }
		}

		public IncidenciaValidator Validador
		{
			get
			{
				IncidenciaValidator retorno = new IncidenciaValidator();
				// A start alone passes (18 to blank), and so does an end alone (0 to 65); 18 to 18
				// and 30 to 18 fail the second test.
				if (InicioIdade == 0 && FimIdade == 0)
				{
					retorno.Message = "Idade deve ser informada.";
					retorno.Valid = false;
				}
				else if (FimIdade != 0 && FimIdade <= InicioIdade)
				{
					retorno.Message = "Idade inicial deve ser menor que idade final.";
					retorno.Valid = false;
				}
				// The start box gets the focus whether or not the range failed.
				retorno.SetControlToFocus(deTextBox);
				return retorno;
			}
		}
	}
}
