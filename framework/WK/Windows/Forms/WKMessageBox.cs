using System;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// A message dialog: the icon at the left, its message (Mensagem, shown while ExibirMensagem
	/// is set; a subclass with labels of its own clears it), the buttons given (Botoes) at the
	/// bottom and, above them, the panel of details (DetalhesPanel) where a subclass puts a grid or
	/// a list: the window grows by its height when it holds something. Each button closes it with
	/// its DialogResult.
	/// </summary>
	public class WKMessageBox : Form
	{
		private readonly PictureBox iconePictureBox = new PictureBox { Location = new Point(16, 12), Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.CenterImage };
		private readonly Label mensagemLabel = new Label { Location = new Point(80, 12), Size = new Size(380, 60) };
		private readonly FlowLayoutPanel botoesPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
		private readonly Panel detalhesPanel = new Panel { Dock = DockStyle.Bottom, Height = 120, Visible = false };
		private WKMessageBoxButtons botoes;
		private WKMessageBoxIcon icone;

		public WKMessageBox()
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Controls.Add(iconePictureBox);
			Controls.Add(mensagemLabel);
			Controls.Add(detalhesPanel);
			Controls.Add(botoesPanel);
			Botoes = WKMessageBoxButtons.OK;
		}

		/// <summary>The panel above the buttons where a subclass puts its details (a grid, a list).</summary>
		public Panel DetalhesPanel
		{
			get { return detalhesPanel; }
		}

		public string Mensagem
		{
			get { return mensagemLabel.Text; }
			set { mensagemLabel.Text = value; }
		}

		/// <summary>Shows the dialog's own message (Mensagem).</summary>
		public bool ExibirMensagem
		{
			get { return mensagemLabel.Visible; }
			set { mensagemLabel.Visible = value; }
		}

		public WKMessageBoxButtons Botoes
		{
			get { return botoes; }
			set
			{
				botoes = value;
				botoesPanel.Controls.Clear();
				AcceptButton = CancelButton = null;
				// Right to left: the last added stands at the left.
				AdicionaBotao(WKMessageBoxButtons.Cancel, "Cancelar", DialogResult.Cancel);
				AdicionaBotao(WKMessageBoxButtons.No, "Não", DialogResult.No);
				AdicionaBotao(WKMessageBoxButtons.Yes, "Sim", DialogResult.Yes);
				AdicionaBotao(WKMessageBoxButtons.OK, "OK", DialogResult.OK);
			}
		}

		public WKMessageBoxIcon Icone
		{
			get { return icone; }
			set
			{
				icone = value;
				iconePictureBox.Image = value == WKMessageBoxIcon.Informacao ? SystemIcons.Information.ToBitmap()
					: value == WKMessageBoxIcon.Advertencia ? SystemIcons.Warning.ToBitmap()
					: value == WKMessageBoxIcon.Erro ? SystemIcons.Error.ToBitmap()
					: value == WKMessageBoxIcon.Pergunta ? SystemIcons.Question.ToBitmap() : null;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			if (detalhesPanel.Controls.Count > 0 && !detalhesPanel.Visible)
			{
				detalhesPanel.Visible = true;
				Height += detalhesPanel.Height;
			}
			base.OnLoad(e);
		}

		private void AdicionaBotao(WKMessageBoxButtons botao, string texto, DialogResult resultado)
		{
			if ((botoes & botao) == 0)
				return;
			Button button = new Button { Text = texto, DialogResult = resultado, Name = botao.ToString().ToLower() + "Button" };
			botoesPanel.Controls.Add(button);
			if (resultado == DialogResult.OK || resultado == DialogResult.Yes)
				AcceptButton = button;
			else if (CancelButton == null || resultado == DialogResult.Cancel)
				CancelButton = button;
		}
	}
}
