/*
 * A fixed dialog where the user picks an XML file and presses Migrar, which passes the open
 * company, the path and an empty list of lines to ArquivoSST.Migra, then shows the count it
 * returns above the lines it filled. A missing file or an exception from Migra is written to the
 * result box and leaves the dialog open. A count above zero sets DialogResult to OK, which ends a
 * modal ShowDialog and tells the caller that records were migrated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.eSocial;

namespace FPPainel
{
	/// <summary>Migrates a file of occupational-health records (ArquivoSST) into the open company; OK once it migrated.</summary>
	public class MigracaoSSTForm : Form
	{
		private readonly TextBox arquivoTextBox = new TextBox();
		private readonly TextBox resultadoTextBox = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
		private readonly Button migrarButton = new Button { Text = "&Migrar" };

		public MigracaoSSTForm(UsuarioPainel usuario)
		{
			Usuario = usuario;
			Text = "Importar SST";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(460, 230);
			Label arquivoLabel = new Label { Text = "Arquivo:", AutoSize = true, Location = new Point(10, 13) };
			arquivoTextBox.SetBounds(70, 10, 345, 20);
			Button arquivoButton = new Button { Text = "..." };
			arquivoButton.SetBounds(420, 9, 30, 22);
			arquivoButton.Click += (s, e) =>
			{
				using (OpenFileDialog dialogo = new OpenFileDialog { Filter = "Arquivo SST (*.xml)|*.xml" })
				{
					if (dialogo.ShowDialog(this) == DialogResult.OK)
						arquivoTextBox.Text = dialogo.FileName;
				}
			};
			resultadoTextBox.SetBounds(10, 40, 440, 150);
			migrarButton.SetBounds(294, 198, 75, 23);
			migrarButton.Click += migrarButton_Click;
			// Fechar is both the button's Cancel result and the form's CancelButton, so Esc and
			// Fechar both close with Cancel.
			Button fecharButton = new Button { Text = "Fechar", DialogResult = DialogResult.Cancel };
			fecharButton.SetBounds(375, 198, 75, 23);
			Controls.AddRange(new Control[] { arquivoLabel, arquivoTextBox, arquivoButton, resultadoTextBox, migrarButton, fecharButton });
			CancelButton = fecharButton;
		}

		public UsuarioPainel Usuario { get; private set; }

		private void migrarButton_Click(object sender, EventArgs e)
		{
			// The path is checked first, so an empty or nonexistent path gives a message rather
			// than reaching Migra.
			if (!File.Exists(arquivoTextBox.Text))
			{
				resultadoTextBox.Text = "Informe um arquivo existente.";
				return;
			}
			List<string> linhas = new List<string>();
			int migrados;
			try
			{
				// Migra adds its messages to linhas and returns how many events it migrated; any
				// exception it throws is treated as an invalid file.
				migrados = ArquivoSST.Migra(RadarInstance.EmpresaAtual, arquivoTextBox.Text, linhas);
			}
			catch (Exception ex)
			{
				resultadoTextBox.Text = "Arquivo inválido: " + ex.Message;
				return;
			}
			// The count goes on top, e.g. 3 migrated shows "3 evento(s) migrado(s)." followed by
			// Migra's own lines.
			linhas.Insert(0, string.Format("{0} evento(s) migrado(s).", migrados));
			resultadoTextBox.Lines = linhas.ToArray();
			// With zero migrated the dialog stays open, so the user can read the lines or pick
			// another file.
			if (migrados > 0)
				DialogResult = DialogResult.OK;
		}
	}
}
