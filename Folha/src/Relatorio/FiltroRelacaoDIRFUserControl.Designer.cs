namespace Folha.Relatorio {
	partial class FiltroRelacaoDIRFUserControl {

		#region Código gerado pelo Windows Form Designer

		/// <summary> 
		/// Método necessário para suporte ao Designer - não use o editor de código para modificar
		/// o conteúdo desse método.
		/// </summary>
		private void InitializeComponent() {
			this.label11 = new System.Windows.Forms.Label();
			this.anoCalendarioTextBox = new WK.Windows.Forms.WKTextBox();
			this.apenasDIRFCheckBox = new System.Windows.Forms.CheckBox();
			this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.ordenarCPFCheckBox = new System.Windows.Forms.CheckBox();
			this.contribuintesCheckBox = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(14, 16);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(82, 13);
			this.label11.TabIndex = 0;
			this.label11.Text = "Ano Calendário:";
			// 
			// anoCalendarioTextBox
			// 
			this.anoCalendarioTextBox.Location = new System.Drawing.Point(131, 13);
			this.anoCalendarioTextBox.MaxLength = 4;
			this.anoCalendarioTextBox.Name = "anoCalendarioTextBox";
			this.anoCalendarioTextBox.Numerico = true;
			this.anoCalendarioTextBox.Size = new System.Drawing.Size(57, 20);
			this.anoCalendarioTextBox.TabIndex = 1;
			// 
			// apenasDIRFCheckBox
			// 
			this.apenasDIRFCheckBox.AutoSize = true;
			this.apenasDIRFCheckBox.Location = new System.Drawing.Point(17, 76);
			this.apenasDIRFCheckBox.Name = "apenasDIRFCheckBox";
			this.apenasDIRFCheckBox.Size = new System.Drawing.Size(227, 17);
			this.apenasDIRFCheckBox.TabIndex = 4;
			this.apenasDIRFCheckBox.Text = "Somente empregados declarados na DIRF";
			// 
			// tipoOrdenacaoFuncionarioComboBox
			// 
			this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
			this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(131, 39);
			this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
			this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(216, 21);
			this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(14, 42);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(109, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Ordenar empregados:";
			// 
			// ordenarCPFCheckBox
			// 
			this.ordenarCPFCheckBox.AutoSize = true;
			this.ordenarCPFCheckBox.Location = new System.Drawing.Point(17, 128);
			this.ordenarCPFCheckBox.Name = "ordenarCPFCheckBox";
			this.ordenarCPFCheckBox.Size = new System.Drawing.Size(166, 17);
			this.ordenarCPFCheckBox.TabIndex = 6;
			this.ordenarCPFCheckBox.Text = "Ordenar empregados por CPF";
			this.ordenarCPFCheckBox.UseVisualStyleBackColor = true;
			// 
			// contribuintesCheckBox
			// 
			this.contribuintesCheckBox.AutoSize = true;
			this.contribuintesCheckBox.Location = new System.Drawing.Point(17, 102);
			this.contribuintesCheckBox.Name = "contribuintesCheckBox";
			this.contribuintesCheckBox.Size = new System.Drawing.Size(221, 17);
			this.contribuintesCheckBox.TabIndex = 5;
			this.contribuintesCheckBox.Text = "Gerar valores de Contribuintes Individuais";
			this.contribuintesCheckBox.UseVisualStyleBackColor = true;
			// 
			// FiltroRelacaoDIRFUserControl
			// 
			this.Controls.Add(this.contribuintesCheckBox);
			this.Controls.Add(this.ordenarCPFCheckBox);
			this.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.apenasDIRFCheckBox);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.anoCalendarioTextBox);
			this.Name = "FiltroRelacaoDIRFUserControl";
			this.Size = new System.Drawing.Size(383, 158);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label11;
		private WK.Windows.Forms.WKTextBox anoCalendarioTextBox;
		private System.Windows.Forms.CheckBox apenasDIRFCheckBox;
		private ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox ordenarCPFCheckBox;
		private System.Windows.Forms.CheckBox contribuintesCheckBox;


	}
}
