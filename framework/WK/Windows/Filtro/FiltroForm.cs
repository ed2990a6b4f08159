using System;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Filtro
{
	/// <summary>
	/// The filter dialog: a label and a control per field, with Filtrar, Limpar and Fechar.
	/// Closing only hides it, so the values typed stay for the next time it opens.
	/// </summary>
	public class FiltroForm : Form
	{
		private readonly TableLayoutPanel camposPanel;

		public FiltroForm(string titulo)
		{
			Text = titulo;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Padding = new Padding(0, 0, 8, 8);

			camposPanel = new TableLayoutPanel { ColumnCount = 2, AutoSize = true };
			camposPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			camposPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

			Button filtrarButton = new Button { Text = "&Filtrar", Name = "filtrarButton" };
			Button limparButton = new Button { Text = "&Limpar", Name = "limparButton" };
			Button fecharButton = new Button { Text = "F&echar", Name = "fecharButton", DialogResult = DialogResult.Cancel };
			filtrarButton.Click += (sender, e) =>
			{
				// Lets the boxes take what was typed (e.g. an F4 box resolves its codes).
				ValidateChildren();
				OnFiltrar(EventArgs.Empty);
				DialogResult = DialogResult.OK;
				Close();
			};
			limparButton.Click += (sender, e) => OnLimpar(EventArgs.Empty);
			fecharButton.Click += (sender, e) => Close();

			FlowLayoutPanel botoesPanel = new FlowLayoutPanel
			{
				FlowDirection = FlowDirection.RightToLeft,
				AutoSize = true,
				Anchor = AnchorStyles.Right,
				Padding = new Padding(0, 8, 0, 0)
			};
			botoesPanel.Controls.Add(fecharButton);
			botoesPanel.Controls.Add(limparButton);
			botoesPanel.Controls.Add(filtrarButton);

			// Fields above, buttons below at the right; the dialog grows with the fields.
			TableLayoutPanel layout = new TableLayoutPanel { ColumnCount = 1, RowCount = 2, AutoSize = true, Location = new Point(8, 8) };
			layout.Controls.Add(camposPanel, 0, 0);
			layout.Controls.Add(botoesPanel, 0, 1);
			Controls.Add(layout);
			AcceptButton = filtrarButton;
			CancelButton = fecharButton;
		}

		public event EventHandler Filtrar;

		public event EventHandler Limpar;

		/// <summary>
		/// Adds a row with the field's label and control.
		/// </summary>
		public void AdicionaCampo(string descricao, Control control)
		{
			int linha = camposPanel.RowCount++;
			camposPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			Label label = new Label { Text = descricao, AutoSize = true, Anchor = AnchorStyles.Left };
			control.Anchor = AnchorStyles.Left;
			camposPanel.Controls.Add(label, 0, linha);
			camposPanel.Controls.Add(control, 1, linha);
		}

		protected virtual void OnFiltrar(EventArgs e)
		{
			EventHandler handler = Filtrar;
			if (handler != null)
				handler(this, e);
		}

		protected virtual void OnLimpar(EventArgs e)
		{
			EventHandler handler = Limpar;
			if (handler != null)
				handler(this, e);
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// Shown without a dialog loop, closing would dispose it: hide it instead.
			if (!Modal && e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
