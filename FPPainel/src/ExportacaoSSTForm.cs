/*
 * A fixed dialog that asks for an XML file path and writes the open company's SST records there
 * through ArquivoSST.Exporta. The label shows the count of records it returns. The "..." button
 * only fills the text box. The export button checks that the path is filled and its folder exists
 * before anything is written.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ELDETEC.Radar;

namespace FPPainel
{
	/// <summary>Writes the open company's occupational-health records to a file (ArquivoSST).</summary>
	public class ExportacaoSSTForm : Form
	{
		private readonly TextBox arquivoTextBox = new TextBox();
		private readonly Label resultadoLabel = new Label { AutoSize = true };
		private readonly Button exportarButton = new Button { Text = "&Exportar" };

		public ExportacaoSSTForm()
		{
			Text = "Exportar SST";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(460, 100);
			Label arquivoLabel = new Label { Text = "Arquivo:", AutoSize = true, Location = new Point(10, 13) };
			arquivoTextBox.SetBounds(70, 10, 345, 20);
			Button arquivoButton = new Button { Text = "..." };
			arquivoButton.SetBounds(420, 9, 30, 22);
			arquivoButton.Click += (s, e) =>
			{
				using (SaveFileDialog dialogo = new SaveFileDialog { Filter = "Arquivo SST (*.xml)|*.xml" })
				{
					if (dialogo.ShowDialog(this) == DialogResult.OK)
						arquivoTextBox.Text = dialogo.FileName;
				}
			};
			resultadoLabel.Location = new Point(10, 42);
			exportarButton.SetBounds(294, 68, 75, 23);
			exportarButton.Click += exportarButton_Click;
			Button fecharButton = new Button { Text = "Fechar", DialogResult = DialogResult.Cancel };
			fecharButton.SetBounds(375, 68, 75, 23);
			Controls.AddRange(new Control[] { arquivoLabel, arquivoTextBox, arquivoButton, resultadoLabel, exportarButton, fecharButton });
			CancelButton = fecharButton;
		}

		private void exportarButton_Click(object sender, EventArgs e)
		{
			// An empty path is swapped for "." only so that GetFullPath does not throw; the next
			// line still rejects it. Example: "C:\sst\a.xml" gives the folder "C:\sst".
			string pasta = Path.GetDirectoryName(Path.GetFullPath(arquivoTextBox.Text.Length == 0 ? "." : arquivoTextBox.Text));
			if (arquivoTextBox.Text.Length == 0 || !Directory.Exists(pasta))
			{
				resultadoLabel.Text = "Informe o arquivo numa pasta existente.";
				return;
			}
			// The dialog stays open after exporting, and this label is its only feedback.
			resultadoLabel.Text = string.Format("{0} registro(s) exportado(s).", ArquivoSST.Exporta(RadarInstance.EmpresaAtual, arquivoTextBox.Text));
		}
	}
}
