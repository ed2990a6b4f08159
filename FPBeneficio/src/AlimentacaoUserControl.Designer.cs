namespace FPBeneficio
{
	partial class AlimentacaoUserControl
	{
		/// <summary>
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpa os recursos que estão sendo utilizados.
		/// </summary>
		/// <param name="disposing">true se os recursos gerenciados devem ser descartados; caso contrário, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.vigenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.planosItensEditor = new WK.Windows.Forms.ItensEditor();
			this.adicionarButton = new WK.Windows.Forms.WKButton();
			this.alterarButton = new WK.Windows.Forms.WKButton();
			this.planosGrid = new WK.Windows.Forms.WKGrid();
			this.valoresGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.acrescimosGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.removerButton = new WK.Windows.Forms.WKButton();
			this.planosGroupBox = new System.Windows.Forms.GroupBox();
			this.acrescimosButton = new WK.Windows.Forms.WKButton();
			this.valoresButton = new WK.Windows.Forms.WKButton();
			this.label8 = new System.Windows.Forms.Label();
			this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
			this.label13 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.planosGrid)).BeginInit();
			this.planosGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// descricaoGridColumn
			// 
			this.descricaoGridColumn.DefaultWidth = 350;
			this.descricaoGridColumn.MappingName = "Descricao";
			this.descricaoGridColumn.Text = "Descrição";
			// 
			// vigenciaGridColumn
			// 
			this.vigenciaGridColumn.DefaultWidth = 110;
			this.vigenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.vigenciaGridColumn.MappingName = "Vigencia";
			this.vigenciaGridColumn.Text = "Vigência";
			// 
			// planosItensEditor
			// 
			this.planosItensEditor.AdicionarButton = this.adicionarButton;
			this.planosItensEditor.AlterarButton = this.alterarButton;
			this.planosItensEditor.Grid = this.planosGrid;
			this.planosItensEditor.RemoverButton = this.removerButton;
			this.planosItensEditor.TipoDadoEdicao = null;
			this.planosItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.planosItensEditor_Acao);
			// 
			// adicionarButton
			// 
			this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.adicionarButton.Location = new System.Drawing.Point(538, 359);
			this.adicionarButton.Name = "adicionarButton";
			this.adicionarButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarButton.TabIndex = 7;
			this.adicionarButton.Text = "&Adicionar";
			this.adicionarButton.UseVisualStyleBackColor = true;
			// 
			// alterarButton
			// 
			this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.alterarButton.Location = new System.Drawing.Point(619, 359);
			this.alterarButton.Name = "alterarButton";
			this.alterarButton.Size = new System.Drawing.Size(75, 23);
			this.alterarButton.TabIndex = 8;
			this.alterarButton.Text = "A&lterar";
			this.alterarButton.UseVisualStyleBackColor = true;
			// 
			// planosGrid
			// 
			this.planosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.planosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
			this.codigoGridColumn,
			this.descricaoGridColumn,
			this.valoresGridColumn,
			this.acrescimosGridColumn,
			this.vigenciaGridColumn});
			this.planosGrid.Location = new System.Drawing.Point(4, 14);
			this.planosGrid.Name = "planosGrid";
			this.planosGrid.Size = new System.Drawing.Size(772, 275);
			this.planosGrid.TabIndex = 0;
			this.planosGrid.TabStop = false;
			this.planosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.planosGrid_LoadCellStyle);
			this.planosGrid.DoubleClick += new System.EventHandler(this.valoresButton_Click);
			// 
			// valoresGridColumn
			// 
			this.valoresGridColumn.DefaultWidth = 110;
			this.valoresGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.valoresGridColumn.MappingName = null;
			this.valoresGridColumn.Text = "Valores";
			// 
			// acrescimosGridColumn
			// 
			this.acrescimosGridColumn.DefaultWidth = 110;
			this.acrescimosGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.acrescimosGridColumn.MappingName = null;
			this.acrescimosGridColumn.Text = "Acréscimos";
			// 
			// removerButton
			// 
			this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.removerButton.Location = new System.Drawing.Point(700, 359);
			this.removerButton.Name = "removerButton";
			this.removerButton.Size = new System.Drawing.Size(75, 23);
			this.removerButton.TabIndex = 9;
			this.removerButton.Text = "&Remover";
			this.removerButton.UseVisualStyleBackColor = true;
			// 
			// planosGroupBox
			// 
			this.planosGroupBox.Controls.Add(this.acrescimosButton);
			this.planosGroupBox.Controls.Add(this.valoresButton);
			this.planosGroupBox.Controls.Add(this.adicionarButton);
			this.planosGroupBox.Controls.Add(this.alterarButton);
			this.planosGroupBox.Controls.Add(this.removerButton);
			this.planosGroupBox.Controls.Add(this.label8);
			this.planosGroupBox.Controls.Add(this.codigoTextBox);
			this.planosGroupBox.Controls.Add(this.descricaoTextBox);
			this.planosGroupBox.Controls.Add(this.label13);
			this.planosGroupBox.Controls.Add(this.planosGrid);
			this.planosGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.planosGroupBox.Location = new System.Drawing.Point(3, 3);
			this.planosGroupBox.Name = "planosGroupBox";
			this.planosGroupBox.Size = new System.Drawing.Size(778, 387);
			this.planosGroupBox.TabIndex = 0;
			this.planosGroupBox.TabStop = false;
			this.planosGroupBox.Text = "Vales";
			// 
			// acrescimosButton
			// 
			this.acrescimosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.acrescimosButton.Location = new System.Drawing.Point(371, 359);
			this.acrescimosButton.Name = "acrescimosButton";
			this.acrescimosButton.Size = new System.Drawing.Size(80, 23);
			this.acrescimosButton.TabIndex = 5;
			this.acrescimosButton.Text = "A&créscimos...";
			this.acrescimosButton.UseVisualStyleBackColor = true;
			this.acrescimosButton.Click += new System.EventHandler(this.acrescimosButton_Click);
			// 
			// valoresButton
			// 
			this.valoresButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.valoresButton.Location = new System.Drawing.Point(457, 359);
			this.valoresButton.Name = "valoresButton";
			this.valoresButton.Size = new System.Drawing.Size(75, 23);
			this.valoresButton.TabIndex = 6;
			this.valoresButton.Text = "&Valores...";
			this.valoresButton.UseVisualStyleBackColor = true;
			this.valoresButton.Click += new System.EventHandler(this.valoresButton_Click);
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(13, 305);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(43, 13);
			this.label8.TabIndex = 1;
			this.label8.Text = "Código:";
			// 
			// codigoTextBox
			// 
			this.codigoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.codigoTextBox.Location = new System.Drawing.Point(123, 298);
			this.codigoTextBox.MaxLength = 14;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Size = new System.Drawing.Size(116, 20);
			this.codigoTextBox.TabIndex = 2;
			this.codigoTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
			// 
			// descricaoTextBox
			// 
			this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.descricaoTextBox.Location = new System.Drawing.Point(123, 324);
			this.descricaoTextBox.Name = "descricaoTextBox";
			this.descricaoTextBox.Size = new System.Drawing.Size(649, 20);
			this.descricaoTextBox.TabIndex = 4;
			this.descricaoTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
			// 
			// label13
			// 
			this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(13, 331);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(58, 13);
			this.label13.TabIndex = 3;
			this.label13.Text = "Descrição:";
			// 
			// AlimentacaoUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.planosGroupBox);
			this.Name = "AlimentacaoUserControl";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Size = new System.Drawing.Size(784, 393);
			((System.ComponentModel.ISupportInitialize)(this.planosGrid)).EndInit();
			this.planosGroupBox.ResumeLayout(false);
			this.planosGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox planosGroupBox;
		private WK.Windows.Forms.WKGrid planosGrid;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
		private System.Windows.Forms.Label label8;
		private WK.Windows.Forms.WKTextBox codigoTextBox;
		private WK.Windows.Forms.WKTextBox descricaoTextBox;
		private System.Windows.Forms.Label label13;
		private WK.Windows.Forms.WKButton adicionarButton;
		private WK.Windows.Forms.WKButton alterarButton;
		private WK.Windows.Forms.WKButton removerButton;
		private WK.Windows.Forms.WKButton valoresButton;
		private WK.Windows.Forms.ItensEditor planosItensEditor;
		private WK.Windows.Forms.WKGridColumn vigenciaGridColumn;
		private WK.Windows.Forms.WKButton acrescimosButton;
		private WK.Windows.Forms.WKGridColumn acrescimosGridColumn;
		private WK.Windows.Forms.WKGridColumn valoresGridColumn;
	}
}
