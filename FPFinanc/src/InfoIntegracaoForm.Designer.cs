namespace FPFinanc
{
	partial class InfoIntegracaoForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.infosIntegracaoUserControl = new FPFinanc.InfosIntegracaoUserControl();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// infosIntegracaoUserControl
			// 
			this.infosIntegracaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.infosIntegracaoUserControl.Location = new System.Drawing.Point(-1, 2);
			this.infosIntegracaoUserControl.Name = "infosIntegracaoUserControl";
			this.infosIntegracaoUserControl.Size = new System.Drawing.Size(763, 283);
			this.infosIntegracaoUserControl.TabIndex = 0;
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.CausesValidation = false;
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(681, 292);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 11;
			this.cancelarButton.Text = "Cancelar";
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(601, 292);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 10;
			this.okButton.Text = "OK";
			// 
			// InfoIntegracaoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(760, 319);
			this.Controls.Add(this.cancelarButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.infosIntegracaoUserControl);
			this.Name = "InfoIntegracaoForm";
			this.Text = "Informações Integração";
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private InfosIntegracaoUserControl infosIntegracaoUserControl;
	}
}
