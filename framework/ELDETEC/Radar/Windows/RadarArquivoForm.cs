using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Importacao;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// What the import and export dialogs share: the file box with its search button, the fields
	/// of the layout of Funcao, the button that does the work and Fechar.
	/// </summary>
	public abstract class RadarArquivoForm : Form
	{
		protected readonly TextBox arquivoTextBox = new TextBox();
		private readonly Button procurarButton = new Button();
		private readonly Button fecharButton = new Button();
		private readonly Button acaoButton;
		private LayoutImportacao layout;

		protected RadarArquivoForm(string titulo, int altura, string textoCampos, Control camposControl, Button acaoButton)
		{
			this.acaoButton = acaoButton;
			Text = titulo;
			ClientSize = new Size(460, altura);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;

			Label arquivoLabel = new Label { Text = "Arquivo:", Location = new Point(9, 14), AutoSize = true };
			arquivoTextBox.Location = new Point(70, 10);
			arquivoTextBox.Size = new Size(340, 20);
			procurarButton.Text = "...";
			procurarButton.Location = new Point(416, 9);
			procurarButton.Size = new Size(32, 22);
			procurarButton.Click += procurarButton_Click;

			Label camposLabel = new Label { Text = textoCampos, Location = new Point(9, 42), AutoSize = true };
			camposControl.Location = new Point(9, 60);

			acaoButton.Location = new Point(292, altura - 33);
			fecharButton.Text = "&Fechar";
			fecharButton.Location = new Point(373, altura - 33);
			fecharButton.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { arquivoLabel, arquivoTextBox, procurarButton, camposLabel, camposControl, acaoButton, fecharButton });
			AcceptButton = acaoButton;
			CancelButton = fecharButton;
		}

		public Modulo Modulo { get; set; }

		/// <summary>Nome do layout (arquivo Importacao/&lt;Funcao&gt;.xml).</summary>
		public string Funcao { get; set; }

		/// <summary>Controle que chamou o diálogo; recebe o cursor de espera.</summary>
		public Control Controle { get; set; }

		protected LayoutImportacao Layout
		{
			get { return layout ?? (layout = LayoutImportacao.Le(Funcao)); }
		}

		/// <summary>Lists the layout's fields in the dialog.</summary>
		protected abstract void MostraCampos(LayoutImportacao layout);

		/// <summary>The dialog that chooses the file (open or save).</summary>
		protected abstract FileDialog NovoDialogoArquivo();

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			try
			{
				MostraCampos(Layout);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				acaoButton.Enabled = false;
			}
		}

		/// <summary>Runs the work with the wait cursor on the calling control.</summary>
		protected void ComCursorEspera(Action acao)
		{
			Control cursor = Controle ?? this;
			cursor.Cursor = Cursors.WaitCursor;
			try
			{
				acao();
			}
			finally
			{
				cursor.Cursor = Cursors.Default;
			}
		}

		private void procurarButton_Click(object sender, EventArgs e)
		{
			using (FileDialog dialogo = NovoDialogoArquivo())
			{
				dialogo.Filter = "Arquivos texto (*.txt)|*.txt|Todos os arquivos (*.*)|*.*";
				if (dialogo.ShowDialog(this) == DialogResult.OK)
					arquivoTextBox.Text = dialogo.FileName;
			}
		}
	}
}
