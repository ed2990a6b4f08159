namespace FPSOC
{
	partial class DownloadEventosForm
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
			if ( disposing && (components != null) )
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
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.finalGeracaoTextBox = new WK.Windows.Forms.DataTextBox();
			this.inicioGeracaoTextBox = new WK.Windows.Forms.DataTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tipoRegistroeSocialCheckableTextBox = new ELDETEC.Radar.Windows.TipoRegistroeSocialCheckableTextBox();
			this.eventoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.matrizGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoRegistroGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.operacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.referenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.ocorrenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.prazoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.buscarEventosButton = new WK.Windows.Forms.WKButton();
			this.cancelarButton = new WK.Windows.Forms.WKButton();
			this.descricaoResponsavelLabel = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.eventosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.parametrosSOCTextBox = new ELDETEC.Radar.Windows.ParametrosSOCTextBox();
			this.SuspendLayout();
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 50);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(77, 13);
			this.label8.TabIndex = 5;
			this.label8.Text = "Data Geração:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(216, 46);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(13, 13);
			this.label7.TabIndex = 7;
			this.label7.Text = "a";
			// 
			// finalGeracaoTextBox
			// 
			this.finalGeracaoTextBox.Location = new System.Drawing.Point(234, 43);
			this.finalGeracaoTextBox.Name = "finalGeracaoTextBox";
			this.finalGeracaoTextBox.Size = new System.Drawing.Size(87, 20);
			this.finalGeracaoTextBox.TabIndex = 3;
			this.finalGeracaoTextBox.Text = "00/00/0000";
			// 
			// inicioGeracaoTextBox
			// 
			this.inicioGeracaoTextBox.Location = new System.Drawing.Point(123, 43);
			this.inicioGeracaoTextBox.Name = "inicioGeracaoTextBox";
			this.inicioGeracaoTextBox.Size = new System.Drawing.Size(87, 20);
			this.inicioGeracaoTextBox.TabIndex = 2;
			this.inicioGeracaoTextBox.Text = "00/00/0000";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 77);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(73, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "Tipo Registro:";
			// 
			// tipoRegistroeSocialCheckableTextBox
			// 
			this.tipoRegistroeSocialCheckableTextBox.Filtro = new string[] {
        "(Nenhum)"};
			this.tipoRegistroeSocialCheckableTextBox.Location = new System.Drawing.Point(123, 69);
			this.tipoRegistroeSocialCheckableTextBox.Name = "tipoRegistroeSocialCheckableTextBox";
			this.tipoRegistroeSocialCheckableTextBox.OrdenacaoAlfabetica = false;
			this.tipoRegistroeSocialCheckableTextBox.RazaoTamanho = 1;
			this.tipoRegistroeSocialCheckableTextBox.Size = new System.Drawing.Size(438, 20);
			this.tipoRegistroeSocialCheckableTextBox.TabIndex = 4;
			// 
			// eventoGridColumn
			// 
			this.eventoGridColumn.DefaultWidth = 300;
			this.eventoGridColumn.MappingName = "IdeEventoeSocial";
			this.eventoGridColumn.Text = "Evento";
			// 
			// matrizGridColumn
			// 
			this.matrizGridColumn.DefaultWidth = 130;
			this.matrizGridColumn.MappingName = null;
			this.matrizGridColumn.Text = "Matriz";
			// 
			// tipoRegistroGridColumn
			// 
			this.tipoRegistroGridColumn.DefaultWidth = 300;
			this.tipoRegistroGridColumn.MappingName = "TipoRegistro";
			this.tipoRegistroGridColumn.Text = "Tipo Registro";
			// 
			// operacaoGridColumn
			// 
			this.operacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.operacaoGridColumn.MappingName = "OperacaoeSocial";
			this.operacaoGridColumn.Text = "Operação";
			// 
			// referenciaGridColumn
			// 
			this.referenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.referenciaGridColumn.MappingName = null;
			this.referenciaGridColumn.Text = "Referência";
			// 
			// ocorrenciaGridColumn
			// 
			this.ocorrenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.ocorrenciaGridColumn.MappingName = "DataOcorrencia";
			this.ocorrenciaGridColumn.Text = "Data Ocorrência";
			// 
			// descricaoGridColumn
			// 
			this.descricaoGridColumn.DefaultWidth = 300;
			this.descricaoGridColumn.MappingName = "Descricao";
			this.descricaoGridColumn.Text = "Descrição";
			// 
			// prazoGridColumn
			// 
			this.prazoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.prazoGridColumn.MappingName = null;
			this.prazoGridColumn.Text = "Prazo Envio";
			// 
			// buscarEventosButton
			// 
			this.buscarEventosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buscarEventosButton.Location = new System.Drawing.Point(421, 112);
			this.buscarEventosButton.Name = "buscarEventosButton";
			this.buscarEventosButton.Size = new System.Drawing.Size(75, 23);
			this.buscarEventosButton.TabIndex = 5;
			this.buscarEventosButton.Text = "&Buscar";
			this.buscarEventosButton.UseVisualStyleBackColor = true;
			this.buscarEventosButton.Click += new System.EventHandler(this.buscarEventosButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(502, 112);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 6;
			this.cancelarButton.Text = "C&ancelar";
			this.cancelarButton.UseVisualStyleBackColor = true;
			// 
			// descricaoResponsavelLabel
			// 
			this.descricaoResponsavelLabel.AutoSize = true;
			this.descricaoResponsavelLabel.Location = new System.Drawing.Point(223, 20);
			this.descricaoResponsavelLabel.Name = "descricaoResponsavelLabel";
			this.descricaoResponsavelLabel.Size = new System.Drawing.Size(0, 13);
			this.descricaoResponsavelLabel.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Parâmetros SOC:";
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.eventosCustomValidator});
			// 
			// eventosCustomValidator
			// 
			this.eventosCustomValidator.ControlToValidate = null;
			this.eventosCustomValidator.CustomMessage = false;
			this.eventosCustomValidator.Enabled = true;
			this.eventosCustomValidator.ErrorMessage = "";
			this.eventosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.eventosCustomValidator_CustomValidation);
			// 
			// parametrosSOCTextBox
			// 
			this.parametrosSOCTextBox.DescricaoLabel = this.descricaoResponsavelLabel;
			this.parametrosSOCTextBox.GeneroMasculino = true;
			this.parametrosSOCTextBox.Location = new System.Drawing.Point(123, 17);
			this.parametrosSOCTextBox.Name = "parametrosSOCTextBox";
			this.parametrosSOCTextBox.Size = new System.Drawing.Size(87, 20);
			this.parametrosSOCTextBox.TabIndex = 0;
			// 
			// DownloadEventosForm
			// 
			this.AcceptButton = this.buscarEventosButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(584, 141);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.descricaoResponsavelLabel);
			this.Controls.Add(this.finalGeracaoTextBox);
			this.Controls.Add(this.parametrosSOCTextBox);
			this.Controls.Add(this.inicioGeracaoTextBox);
			this.Controls.Add(this.cancelarButton);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.buscarEventosButton);
			this.Controls.Add(this.tipoRegistroeSocialCheckableTextBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 180);
			this.Name = "DownloadEventosForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Efetuar Download de Eventos no SOC";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private WK.Windows.Forms.WKButton buscarEventosButton;
		private WK.Windows.Forms.WKButton cancelarButton;
		private WK.Windows.Forms.WKGridColumn eventoGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoRegistroGridColumn;
		private ELDETEC.Radar.Windows.ParametrosSOCTextBox parametrosSOCTextBox;
        private System.Windows.Forms.Label descricaoResponsavelLabel;
		private System.Windows.Forms.Label label4;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.CustomValidator eventosCustomValidator;
		private System.Windows.Forms.Label label5;
		private ELDETEC.Radar.Windows.TipoRegistroeSocialCheckableTextBox tipoRegistroeSocialCheckableTextBox;
		private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
		private WK.Windows.Forms.WKGridColumn prazoGridColumn;
		private WK.Windows.Forms.DataTextBox finalGeracaoTextBox;
		private WK.Windows.Forms.DataTextBox inicioGeracaoTextBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private WK.Windows.Forms.WKGridColumn operacaoGridColumn;
		private WK.Windows.Forms.WKGridColumn referenciaGridColumn;
		private WK.Windows.Forms.WKGridColumn ocorrenciaGridColumn;
		private WK.Windows.Forms.WKGridColumn matrizGridColumn;
	}
}
