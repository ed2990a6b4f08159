/*
 * Small fixed dialog that asks for a search text. Texto sets the box's starting text and reads
 * what was typed, and the OK and Cancel buttons close the dialog with their DialogResult.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>Asks for the text that Localizar looks for in the list.</summary>
	public class LocalizarForm : Form
	{
		private readonly TextBox textoTextBox = new TextBox { Location = new Point(80, 12), Width = 220 };

		public LocalizarForm()
		{
			Text = "Localizar";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			// Neither minimize nor maximize is offered, and the fixed border keeps the size.
			MinimizeBox = MaximizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(312, 80);
			Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(144, 44) };
			Button cancelarButton = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(225, 44) };
			Controls.AddRange(new Control[] { new Label { Text = "Localizar:", Location = new Point(8, 15), AutoSize = true }, textoTextBox, okButton, cancelarButton });
			// Enter and Escape press OK and Cancel.
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		/// <summary>The text typed.</summary>
		public string Texto
		{
			get { return textoTextBox.Text; }
			set { textoTextBox.Text = value; }
		}
	}
}
