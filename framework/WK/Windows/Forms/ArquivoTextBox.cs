using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Text box of a file's path; F4 (or the button at its right) opens the dialog that chooses
	/// the file, offering those of ExtensaoPadrao ("*.csv") and then all; with Tipo Diretorio, the
	/// folder; with LocalCapicuaSalvar, the name of a file to save (a new one, or one to replace).
	/// </summary>
	public class ArquivoTextBox : WKTextBox
	{
		private readonly Button procurarButton = new Button();

		public ArquivoTextBox()
		{
			procurarButton.Text = "...";
			procurarButton.Width = 20;
			procurarButton.Dock = DockStyle.Right;
			procurarButton.Cursor = Cursors.Default;
			procurarButton.TabStop = false;
			procurarButton.Click += (s, e) => Procura();
			Controls.Add(procurarButton);
		}

		/// <summary>The pattern of the files offered first ("*.csv"); empty offers all.</summary>
		public string ExtensaoPadrao { get; set; } = string.Empty;

		/// <summary>Whether the dialog takes only a file that exists (false: a new file's name too).</summary>
		public bool CheckFileExists { get; set; }

		/// <summary>The title of the dialog.</summary>
		public string Titulo { get; set; } = string.Empty;

		/// <summary>Whether the box takes a file or a folder (Diretorio: the dialog chooses a folder).</summary>
		public TipoArquivoTextBox Tipo { get; set; }

		/// <summary>Kept, not applied: a path keeps the case it is typed in (the file system tells cases apart).</summary>
		public new CharacterCasing CharacterCasing { get; set; }

		/// <summary>The dialog's filter ("Descrição|*.ext"); empty: the one ExtensaoPadrao gives.</summary>
		public string ArquivoFilter { get; set; } = string.Empty;

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.F4 && !ReadOnly)
			{
				Procura();
				e.Handled = true;
			}
		}

		private void Procura()
		{
			if (Tipo == TipoArquivoTextBox.Diretorio)
			{
				using (FolderBrowserDialog pasta = new FolderBrowserDialog())
				{
					pasta.Description = Titulo;
					pasta.SelectedPath = Text;
					if (pasta.ShowDialog(FindForm()) == DialogResult.OK)
						Text = pasta.SelectedPath;
				}
				return;
			}
			using (FileDialog dialogo = Tipo == TipoArquivoTextBox.LocalCapicuaSalvar ? (FileDialog)new SaveFileDialog() : new OpenFileDialog())
			{
				dialogo.Title = Titulo;
				dialogo.FileName = Text;
				dialogo.CheckFileExists = CheckFileExists && Tipo != TipoArquivoTextBox.LocalCapicuaSalvar;
				dialogo.Filter = !string.IsNullOrEmpty(ArquivoFilter) ? ArquivoFilter : (string.IsNullOrEmpty(ExtensaoPadrao) ? string.Empty
					: string.Format("Arquivos ({0})|{0}|", ExtensaoPadrao)) + "Todos os arquivos (*.*)|*.*";
				if (dialogo.ShowDialog(FindForm()) == DialogResult.OK)
					Text = dialogo.FileName;
			}
		}
	}
}
