namespace Folha
{
	partial class SelecaoPeriodoDARFControl
	{
		private WK.Windows.Forms.DataTextBox periodoTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private WK.Windows.Forms.DataTextBox dataPagamentoTextBox;
		private WK.Windows.Forms.Command sugereDatasCommand;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label periodoDescricaoLabel;
		private System.Windows.Forms.Label diaSemanaPagamentoLabel;
		private SelecaoIRRFUserControl selecaoIRRFUserControl;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.rdoTerDecendio = new System.Windows.Forms.RadioButton();
			this.rdoSegDecendio = new System.Windows.Forms.RadioButton();
			this.rdoPrimDecendio = new System.Windows.Forms.RadioButton();
			this.diaSemanaPagamentoLabel = new System.Windows.Forms.Label();
			this.periodoDescricaoLabel = new System.Windows.Forms.Label();
			this.dataPagamentoTextBox = new WK.Windows.Forms.DataTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.periodoTextBox = new WK.Windows.Forms.DataTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.sugereDatasCommand = new WK.Windows.Forms.Command(this.components);
			this.selecaoIRRFUserControl = new SelecaoIRRFUserControl();
			this.SuspendLayout();
			// 
			// rdoTerDecendio
			// 
			this.rdoTerDecendio.Enabled = false;
			this.rdoTerDecendio.Location = new System.Drawing.Point(336, 52);
			this.rdoTerDecendio.Name = "rdoTerDecendio";
			this.rdoTerDecendio.Size = new System.Drawing.Size(99, 16);
			this.rdoTerDecendio.TabIndex = 11;
			this.rdoTerDecendio.Text = "3º decêndio";
			this.rdoTerDecendio.CheckedChanged += new System.EventHandler(this.sugereDatasCommand_CommandExecute);
			// 
			// rdoSegDecendio
			// 
			this.rdoSegDecendio.Enabled = false;
			this.rdoSegDecendio.Location = new System.Drawing.Point(336, 32);
			this.rdoSegDecendio.Name = "rdoSegDecendio";
			this.rdoSegDecendio.Size = new System.Drawing.Size(116, 17);
			this.rdoSegDecendio.TabIndex = 10;
			this.rdoSegDecendio.Text = "2º decêndio";
			this.rdoSegDecendio.CheckedChanged += new System.EventHandler(this.sugereDatasCommand_CommandExecute);
			// 
			// rdoPrimDecendio
			// 
			this.rdoPrimDecendio.Checked = true;
			this.rdoPrimDecendio.Enabled = false;
			this.rdoPrimDecendio.Location = new System.Drawing.Point(336, 12);
			this.rdoPrimDecendio.Name = "rdoPrimDecendio";
			this.rdoPrimDecendio.Size = new System.Drawing.Size(99, 18);
			this.rdoPrimDecendio.TabIndex = 9;
			this.rdoPrimDecendio.TabStop = true;
			this.rdoPrimDecendio.Text = "1º decêndio";
			this.rdoPrimDecendio.CheckedChanged += new System.EventHandler(this.sugereDatasCommand_CommandExecute);
			// 
			// diaSemanaPagamentoLabel
			// 
			this.diaSemanaPagamentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.diaSemanaPagamentoLabel.Location = new System.Drawing.Point(169, 52);
			this.diaSemanaPagamentoLabel.Name = "diaSemanaPagamentoLabel";
			this.diaSemanaPagamentoLabel.Size = new System.Drawing.Size(95, 16);
			this.diaSemanaPagamentoLabel.TabIndex = 5;
			// 
			// periodoDescricaoLabel
			// 
			this.periodoDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.periodoDescricaoLabel.Location = new System.Drawing.Point(169, 24);
			this.periodoDescricaoLabel.Name = "periodoDescricaoLabel";
			this.periodoDescricaoLabel.Size = new System.Drawing.Size(152, 16);
			this.periodoDescricaoLabel.TabIndex = 2;
			// 
			// dataPagamentoTextBox
			// 
			this.dataPagamentoTextBox.DescricaoLabel = this.diaSemanaPagamentoLabel;
			this.dataPagamentoTextBox.Location = new System.Drawing.Point(80, 48);
			this.dataPagamentoTextBox.Name = "dataPagamentoTextBox";
			this.dataPagamentoTextBox.Size = new System.Drawing.Size(80, 20);
			this.dataPagamentoTextBox.TabIndex = 4;
			this.dataPagamentoTextBox.Text = "00/00/0000";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(14, 55);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Pagamento:";
			// 
			// periodoTextBox
			// 
			this.periodoTextBox.Location = new System.Drawing.Point(80, 20);
			this.periodoTextBox.Name = "periodoTextBox";
			this.periodoTextBox.Size = new System.Drawing.Size(80, 20);
			this.periodoTextBox.TabIndex = 1;
			this.periodoTextBox.Text = "00/0000";
			this.periodoTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
			this.periodoTextBox.TextChanged += new System.EventHandler(this.periodoTextBox_TextChanged);
			this.periodoTextBox.Validated += new System.EventHandler(this.sugereDatasCommand_CommandExecute);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Período:";
			// 
			// sugereDatasCommand
			// 
			this.sugereDatasCommand.Description = null;
			this.sugereDatasCommand.UpdateOnly = false;
			this.sugereDatasCommand.CommandExecute += new System.EventHandler(this.sugereDatasCommand_CommandExecute);
			// 
			// selecaoIRRFUserControl
			// 
			this.selecaoIRRFUserControl.Location = new System.Drawing.Point(3, 73);
			this.selecaoIRRFUserControl.Name = "selecaoIRRFUserControl";
			this.selecaoIRRFUserControl.Size = new System.Drawing.Size(422, 180);
			this.selecaoIRRFUserControl.TabIndex = 12;
			// 
			// SelecaoPeriodoDARFControl
			// 
			this.Controls.Add(this.selecaoIRRFUserControl);
			this.Controls.Add(this.rdoTerDecendio);
			this.Controls.Add(this.rdoSegDecendio);
			this.Controls.Add(this.rdoPrimDecendio);
			this.Controls.Add(this.diaSemanaPagamentoLabel);
			this.Controls.Add(this.periodoDescricaoLabel);
			this.Controls.Add(this.dataPagamentoTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.periodoTextBox);
			this.Controls.Add(this.label1);
			this.Name = "SelecaoPeriodoDARFControl";
			this.Size = new System.Drawing.Size(428, 285);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
