namespace Folha {
	partial class SelecaoAtualizacoesCTPSUserControl {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.periodoGroupBox = new System.Windows.Forms.GroupBox();
			this.periodoFinalTextBox = new WK.Windows.Forms.DataTextBox();
			this.periodoInicialTextBox = new WK.Windows.Forms.DataTextBox();
			this.finalLabel = new System.Windows.Forms.Label();
			this.inicialLabel = new System.Windows.Forms.Label();
			this.emitirCopiaCheckBox = new System.Windows.Forms.CheckBox();
			this.empregadosGroupBox = new System.Windows.Forms.GroupBox();
			this.selecaoFuncionariosControl = new ELDETEC.Radar.Windows.SelecaoFuncionariosControl();
			this.periodoGroupBox.SuspendLayout();
			this.empregadosGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
			this.SuspendLayout();
			// 
			// periodoGroupBox
			// 
			this.periodoGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.periodoFinalTextBox,
																						this.periodoInicialTextBox,
																						this.finalLabel,
																						this.inicialLabel});
			this.periodoGroupBox.Location = new System.Drawing.Point(8, 8);
			this.periodoGroupBox.Name = "periodoGroupBox";
			this.periodoGroupBox.Size = new System.Drawing.Size(297, 48);
			this.periodoGroupBox.TabIndex = 0;
			this.periodoGroupBox.TabStop = false;
			this.periodoGroupBox.Text = "Período";
			// 
			// periodoFinalTextBox
			// 
			this.periodoFinalTextBox.Location = new System.Drawing.Point(192, 16);
			this.periodoFinalTextBox.Name = "periodoFinalTextBox";
			this.periodoFinalTextBox.Size = new System.Drawing.Size(88, 20);
			this.periodoFinalTextBox.TabIndex = 3;
			this.periodoFinalTextBox.Text = "00/00/0000";
			// 
			// periodoInicialTextBox
			// 
			this.periodoInicialTextBox.Location = new System.Drawing.Point(56, 16);
			this.periodoInicialTextBox.Name = "periodoInicialTextBox";
			this.periodoInicialTextBox.Size = new System.Drawing.Size(88, 20);
			this.periodoInicialTextBox.TabIndex = 1;
			this.periodoInicialTextBox.Text = "00/00/0000";
			// 
			// finalLabel
			// 
			this.finalLabel.Location = new System.Drawing.Point(160, 24);
			this.finalLabel.Name = "finalLabel";
			this.finalLabel.Size = new System.Drawing.Size(40, 16);
			this.finalLabel.TabIndex = 2;
			this.finalLabel.Text = "Final:";
			// 
			// inicialLabel
			// 
			this.inicialLabel.Location = new System.Drawing.Point(16, 24);
			this.inicialLabel.Name = "inicialLabel";
			this.inicialLabel.Size = new System.Drawing.Size(40, 16);
			this.inicialLabel.TabIndex = 0;
			this.inicialLabel.Text = "Inicial:";
			// 
			// emitirCopiaCheckBox
			// 
			this.emitirCopiaCheckBox.Location = new System.Drawing.Point(8, 56);
			this.emitirCopiaCheckBox.Name = "emitirCopiaCheckBox";
			this.emitirCopiaCheckBox.TabIndex = 1;
			this.emitirCopiaCheckBox.Text = "Emitir Cópia";
			// 
			// empregadosGroupBox
			// 
			this.empregadosGroupBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.empregadosGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.selecaoFuncionariosControl});
			this.empregadosGroupBox.Location = new System.Drawing.Point(8, 80);
			this.empregadosGroupBox.Name = "empregadosGroupBox";
			this.empregadosGroupBox.Size = new System.Drawing.Size(504, 200);
			this.empregadosGroupBox.TabIndex = 2;
			this.empregadosGroupBox.TabStop = false;
			this.empregadosGroupBox.Text = "Empregados";
			// 
			// selecaoFuncionariosControl
			// 
			this.selecaoFuncionariosControl.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.selecaoFuncionariosControl.Filtro = null;
			this.selecaoFuncionariosControl.Location = new System.Drawing.Point(8, 16);
			this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
			this.selecaoFuncionariosControl.Size = new System.Drawing.Size(487, 174);
			this.selecaoFuncionariosControl.TabIndex = 0;
			this.selecaoFuncionariosControl.TabStop = false;
			// 
			// SelecaoAtualizacoesCTPSUserControl
			// 
			this.AutoScroll = true;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.empregadosGroupBox,
																		  this.emitirCopiaCheckBox,
																		  this.periodoGroupBox});
			this.Name = "SelecaoAtualizacoesCTPSUserControl";
			this.Size = new System.Drawing.Size(520, 288);
			this.periodoGroupBox.ResumeLayout(false);
			this.empregadosGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
			this.ResumeLayout(false);


		}
		#endregion
	}
}
