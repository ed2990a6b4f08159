namespace DalleLia
{
	partial class IncidenciasUserControl
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.incidenciasGroupBox = new System.Windows.Forms.GroupBox();
            this.tipoIncidenciaComboBox = new ELDETEC.Radar.Windows.TipoIncidenciaComboBox();
            this.removerIncidenciasButton = new WK.Windows.Forms.WKButton();
            this.alterarIncidenciasButton = new WK.Windows.Forms.WKButton();
            this.adicionarIncidenciasButton = new WK.Windows.Forms.WKButton();
            incideSobreLabel = new System.Windows.Forms.Label();
            this.incidenciasGrid = new WK.Windows.Forms.WKGrid();
            this.condicaoIncidenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoIncidenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorIncidenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.incidenciaFormDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.funcionariosFiliaisInativasCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.incidenciasGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.incidenciasGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // incidenciasGroupBox
            // 
            this.incidenciasGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.incidenciaFormDataBinder.SetBindActions(this.incidenciasGroupBox, WK.Windows.Forms.DataBindActions.ReadFromSource); 
            this.incidenciaFormDataBinder.SetBindFormat(this.incidenciasGroupBox, WK.Windows.Forms.DataBindFormat.None); 
            this.incidenciaFormDataBinder.SetBindProperty(this.incidenciasGroupBox, null); 
            this.incidenciasGroupBox.Controls.Add(this.tipoIncidenciaComboBox);
            this.incidenciasGroupBox.Controls.Add(this.removerIncidenciasButton);
            this.incidenciasGroupBox.Controls.Add(this.alterarIncidenciasButton);
            this.incidenciasGroupBox.Controls.Add(this.adicionarIncidenciasButton);
            this.incidenciasGroupBox.Controls.Add(incideSobreLabel);
            this.incidenciasGroupBox.Controls.Add(this.incidenciasGrid);
            this.incidenciasGroupBox.Location = new System.Drawing.Point(0, 0);
            this.incidenciasGroupBox.Name = "incidenciasGroupBox";
            this.incidenciasGroupBox.Size = new System.Drawing.Size(552, 153);
            this.incidenciasGroupBox.TabIndex = 0;
            this.incidenciasGroupBox.TabStop = false;
            this.incidenciasGroupBox.Text = "Incidências";
            // 
            // tipoIncidenciaComboBox
            // 
            this.tipoIncidenciaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoIncidenciaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.incidenciaFormDataBinder.SetBindActions(this.tipoIncidenciaComboBox, WK.Windows.Forms.DataBindActions.ReadFromSource); 
            this.incidenciaFormDataBinder.SetBindFormat(this.tipoIncidenciaComboBox, WK.Windows.Forms.DataBindFormat.None); 
            this.incidenciaFormDataBinder.SetBindProperty(this.tipoIncidenciaComboBox, ""); 
            this.tipoIncidenciaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoIncidenciaComboBox.Filtro = new string[0];
            this.tipoIncidenciaComboBox.Location = new System.Drawing.Point(96, 96);
            this.tipoIncidenciaComboBox.Name = "tipoIncidenciaComboBox";
            this.tipoIncidenciaComboBox.Size = new System.Drawing.Size(197, 21);
            this.tipoIncidenciaComboBox.TabIndex = 1;
            this.tipoIncidenciaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoIncidenciaComboBox_SelectedIndexChanged);
            // 
            // removerIncidenciasButton
            // 
            this.removerIncidenciasButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.incidenciaFormDataBinder.SetBindActions(this.removerIncidenciasButton, WK.Windows.Forms.DataBindActions.ReadFromSource); 
            this.incidenciaFormDataBinder.SetBindFormat(this.removerIncidenciasButton, WK.Windows.Forms.DataBindFormat.None); 
            this.incidenciaFormDataBinder.SetBindProperty(this.removerIncidenciasButton, null); 
            this.removerIncidenciasButton.Location = new System.Drawing.Point(468, 94);
            this.removerIncidenciasButton.Name = "removerIncidenciasButton";
            this.removerIncidenciasButton.Size = new System.Drawing.Size(75, 23);
            this.removerIncidenciasButton.TabIndex = 6;
            this.removerIncidenciasButton.Text = "Remover";
            // 
            // alterarIncidenciasButton
            // 
            this.alterarIncidenciasButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.incidenciaFormDataBinder.SetBindActions(this.alterarIncidenciasButton, WK.Windows.Forms.DataBindActions.ReadFromSource); 
            this.incidenciaFormDataBinder.SetBindFormat(this.alterarIncidenciasButton, WK.Windows.Forms.DataBindFormat.None); 
            this.incidenciaFormDataBinder.SetBindProperty(this.alterarIncidenciasButton, null); 
            this.alterarIncidenciasButton.Location = new System.Drawing.Point(388, 94);
            this.alterarIncidenciasButton.Name = "alterarIncidenciasButton";
            this.alterarIncidenciasButton.Size = new System.Drawing.Size(75, 23);
            this.alterarIncidenciasButton.TabIndex = 5;
            this.alterarIncidenciasButton.Text = "Alterar";
            // 
            // adicionarIncidenciasButton
            // 
            this.adicionarIncidenciasButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.incidenciaFormDataBinder.SetBindActions(this.adicionarIncidenciasButton, WK.Windows.Forms.DataBindActions.ReadFromSource); 
            this.incidenciaFormDataBinder.SetBindFormat(this.adicionarIncidenciasButton, WK.Windows.Forms.DataBindFormat.None); 
            this.incidenciaFormDataBinder.SetBindProperty(this.adicionarIncidenciasButton, null); 
            this.adicionarIncidenciasButton.Location = new System.Drawing.Point(308, 94);
            this.adicionarIncidenciasButton.Name = "adicionarIncidenciasButton";
            this.adicionarIncidenciasButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarIncidenciasButton.TabIndex = 4;
            this.adicionarIncidenciasButton.Text = "Adicionar";
            // 
            // incideSobreLabel
            // 
            incideSobreLabel.AutoSize = true;
            this.incidenciaFormDataBinder.SetBindActions(incideSobreLabel, WK.Windows.Forms.DataBindActions.ReadFromSource); 
            this.incidenciaFormDataBinder.SetBindFormat(incideSobreLabel, WK.Windows.Forms.DataBindFormat.None); 
            this.incidenciaFormDataBinder.SetBindProperty(incideSobreLabel, null); 
            incideSobreLabel.Location = new System.Drawing.Point(11, 101);
            incideSobreLabel.Name = "incideSobreLabel";
            incideSobreLabel.Size = new System.Drawing.Size(68, 13);
            incideSobreLabel.TabIndex = 0;
            incideSobreLabel.Text = "Incide sobre:";
            // 
            // incidenciasGrid
            // 
            this.incidenciasGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.incidenciaFormDataBinder.SetBindActions(this.incidenciasGrid, WK.Windows.Forms.DataBindActions.ReadFromSource); 
            this.incidenciaFormDataBinder.SetBindFormat(this.incidenciasGrid, WK.Windows.Forms.DataBindFormat.None); 
            this.incidenciaFormDataBinder.SetBindProperty(this.incidenciasGrid, null); 
            this.incidenciasGrid.CanSort = false;
            this.incidenciasGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.condicaoIncidenciaGridColumn,
            this.tipoIncidenciaGridColumn,
            this.valorIncidenciaGridColumn});
            this.incidenciasGrid.Location = new System.Drawing.Point(8, 15);
            this.incidenciasGrid.MinimumSize = new System.Drawing.Size(0, 76);
            this.incidenciasGrid.Name = "incidenciasGrid";
            this.incidenciasGrid.Size = new System.Drawing.Size(535, 76);
            this.incidenciasGrid.TabIndex = 0;
            this.incidenciasGrid.TabStop = false;
            this.incidenciasGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.incidenciasGrid_LoadCellStyle);
            // 
            // condicaoIncidenciaGridColumn
            // 
            this.condicaoIncidenciaGridColumn.DefaultWidth = 80;
            this.condicaoIncidenciaGridColumn.MappingName = null;
            this.condicaoIncidenciaGridColumn.Text = "Condição";
            // 
            // tipoIncidenciaGridColumn
            // 
            this.tipoIncidenciaGridColumn.DefaultWidth = 120;
            this.tipoIncidenciaGridColumn.MappingName = null;
            this.tipoIncidenciaGridColumn.Text = "Tipo";
            // 
            // valorIncidenciaGridColumn
            // 
            this.valorIncidenciaGridColumn.DefaultWidth = 250;
            this.valorIncidenciaGridColumn.MappingName = null;
            this.valorIncidenciaGridColumn.Text = "Valor";
            // 
            // funcionariosFiliaisInativasCustomValidator
            // 
            this.funcionariosFiliaisInativasCustomValidator.ControlToValidate = this.tipoIncidenciaComboBox;
            this.funcionariosFiliaisInativasCustomValidator.CustomMessage = true;
            this.funcionariosFiliaisInativasCustomValidator.Enabled = true;
            this.funcionariosFiliaisInativasCustomValidator.ErrorMessage = "fakr";
            this.funcionariosFiliaisInativasCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.funcionariosFiliaisInativasCustomValidator_CustomValidation);
            // 
            // incidenciaFormDataBinder
            // 
            this.incidenciaFormDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.ReadFromSource); 
            this.incidenciaFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None); 
            this.incidenciaFormDataBinder.SetBindProperty(this, null); 
            // 
            // IncidenciasUserControl
            // 
            this.Controls.Add(this.incidenciasGroupBox);
            this.Name = "IncidenciasUserControl";
            this.Size = new System.Drawing.Size(552, 154);
            this.incidenciasGroupBox.ResumeLayout(false);
            this.incidenciasGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.incidenciasGrid)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox incidenciasGroupBox;
		private WK.Windows.Forms.WKGrid incidenciasGrid;
		private WK.Windows.Forms.WKGridColumn condicaoIncidenciaGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoIncidenciaGridColumn;
		private WK.Windows.Forms.WKGridColumn valorIncidenciaGridColumn;
		private ELDETEC.Radar.Windows.TipoIncidenciaComboBox tipoIncidenciaComboBox;
		private System.Windows.Forms.Label incideSobreLabel;
		private WK.Windows.Forms.FormDataBinder incidenciaFormDataBinder;
		private WK.Windows.Forms.WKButton removerIncidenciasButton;
		private WK.Windows.Forms.WKButton alterarIncidenciasButton;
		private WK.Windows.Forms.WKButton adicionarIncidenciasButton;
		private WK.Windows.Forms.Validators.CustomValidator funcionariosFiliaisInativasCustomValidator;
	}
}
