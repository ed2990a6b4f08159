namespace FPBeneficio
{
    partial class PlanoSaudeUserControl
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.planosGroupBox = new System.Windows.Forms.GroupBox();
            this.valorCopartTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.municipioDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.abrangenciaLabel = new System.Windows.Forms.Label();
            this.tipoCoberturaComboBox = new ELDETEC.Radar.Folha.Windows.TipoCoberturaCheckableComboBox();
            this.tipoAcomodacaoComboBox = new ELDETEC.Radar.Folha.Windows.TipoAcomodacaoComboBox();
            this.tipoAbrangenciaComboBox = new ELDETEC.Radar.Folha.Windows.TipoAbrangenciaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.valoresButton = new WK.Windows.Forms.WKButton();
            this.adicionarButton = new WK.Windows.Forms.WKButton();
            this.alterarButton = new WK.Windows.Forms.WKButton();
            this.removerButton = new WK.Windows.Forms.WKButton();
            this.label8 = new System.Windows.Forms.Label();
            this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.municipioTextBox = new ELDETEC.Radar.Windows.MunicipioTextBoxSelecaoMultipla();
            this.planosGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.coparticipacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.coberturaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.acomodacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.abrangenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.vigenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoUFComboBox = new ELDETEC.Radar.Windows.TipoUFComboBox();
            this.tipoUFCheckableTextBox = new ELDETEC.Radar.Windows.TipoUFCheckableTextBox();
            this.planosItensEditor = new WK.Windows.Forms.ItensEditor();
            this.planosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planosGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // planosGroupBox
            // 
            this.planosGroupBox.Controls.Add(this.valorCopartTextBox);
            this.planosGroupBox.Controls.Add(this.label15);
            this.planosGroupBox.Controls.Add(this.label20);
            this.planosGroupBox.Controls.Add(this.label6);
            this.planosGroupBox.Controls.Add(this.municipioDescricaoLabel);
            this.planosGroupBox.Controls.Add(this.abrangenciaLabel);
            this.planosGroupBox.Controls.Add(this.tipoCoberturaComboBox);
            this.planosGroupBox.Controls.Add(this.tipoAcomodacaoComboBox);
            this.planosGroupBox.Controls.Add(this.tipoAbrangenciaComboBox);
            this.planosGroupBox.Controls.Add(this.label4);
            this.planosGroupBox.Controls.Add(this.label3);
            this.planosGroupBox.Controls.Add(this.label2);
            this.planosGroupBox.Controls.Add(this.valoresButton);
            this.planosGroupBox.Controls.Add(this.adicionarButton);
            this.planosGroupBox.Controls.Add(this.alterarButton);
            this.planosGroupBox.Controls.Add(this.removerButton);
            this.planosGroupBox.Controls.Add(this.label8);
            this.planosGroupBox.Controls.Add(this.codigoTextBox);
            this.planosGroupBox.Controls.Add(this.descricaoTextBox);
            this.planosGroupBox.Controls.Add(this.label13);
            this.planosGroupBox.Controls.Add(this.municipioTextBox);
            this.planosGroupBox.Controls.Add(this.planosGrid);
            this.planosGroupBox.Controls.Add(this.tipoUFComboBox);
            this.planosGroupBox.Controls.Add(this.tipoUFCheckableTextBox);
            this.planosGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planosGroupBox.Location = new System.Drawing.Point(3, 3);
            this.planosGroupBox.Name = "planosGroupBox";
            this.planosGroupBox.Size = new System.Drawing.Size(778, 387);
            this.planosGroupBox.TabIndex = 0;
            this.planosGroupBox.TabStop = false;
            this.planosGroupBox.Text = "Planos";
            // 
            // valorCopartTextBox
            // 
            this.valorCopartTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.valorCopartTextBox.CasasDecimais = ((byte)(2));
            this.valorCopartTextBox.Location = new System.Drawing.Point(538, 334);
            this.valorCopartTextBox.MaximoInteiros = 3;
            this.valorCopartTextBox.Name = "valorCopartTextBox";
            this.valorCopartTextBox.Size = new System.Drawing.Size(72, 20);
            this.valorCopartTextBox.TabIndex = 9;
            this.valorCopartTextBox.Text = "0,00";
            this.valorCopartTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.valorCopartTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.valorCopartTextBox_Validating);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(418, 341);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "Coparticipação:";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(613, 341);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(15, 13);
            this.label20.TabIndex = 27;
            this.label20.Text = "%";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 341);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Municípios:";
            // 
            // municipioDescricaoLabel
            // 
            this.municipioDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.municipioDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.municipioDescricaoLabel.Location = new System.Drawing.Point(222, 341);
            this.municipioDescricaoLabel.Name = "municipioDescricaoLabel";
            this.municipioDescricaoLabel.Size = new System.Drawing.Size(190, 13);
            this.municipioDescricaoLabel.TabIndex = 21;
            // 
            // abrangenciaLabel
            // 
            this.abrangenciaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.abrangenciaLabel.AutoSize = true;
            this.abrangenciaLabel.Location = new System.Drawing.Point(418, 315);
            this.abrangenciaLabel.Name = "abrangenciaLabel";
            this.abrangenciaLabel.Size = new System.Drawing.Size(48, 13);
            this.abrangenciaLabel.TabIndex = 23;
            this.abrangenciaLabel.Text = "Estados:";
            // 
            // tipoCoberturaComboBox
            // 
            this.tipoCoberturaComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoCoberturaComboBox.Filtro = new string[] {
        "(Nenhum)"};
            this.tipoCoberturaComboBox.Location = new System.Drawing.Point(123, 282);
            this.tipoCoberturaComboBox.Name = "tipoCoberturaComboBox";
            this.tipoCoberturaComboBox.OrdenacaoAlfabetica = false;
            this.tipoCoberturaComboBox.RazaoTamanho = 1;
            this.tipoCoberturaComboBox.Size = new System.Drawing.Size(163, 20);
            this.tipoCoberturaComboBox.TabIndex = 4;
            // 
            // tipoAcomodacaoComboBox
            // 
            this.tipoAcomodacaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoAcomodacaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoAcomodacaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoAcomodacaoComboBox.Filtro = new string[0];
            this.tipoAcomodacaoComboBox.FormattingEnabled = true;
            this.tipoAcomodacaoComboBox.Location = new System.Drawing.Point(538, 282);
            this.tipoAcomodacaoComboBox.Name = "tipoAcomodacaoComboBox";
            this.tipoAcomodacaoComboBox.Size = new System.Drawing.Size(163, 21);
            this.tipoAcomodacaoComboBox.TabIndex = 5;
            // 
            // tipoAbrangenciaComboBox
            // 
            this.tipoAbrangenciaComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoAbrangenciaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoAbrangenciaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoAbrangenciaComboBox.Filtro = new string[0];
            this.tipoAbrangenciaComboBox.FormattingEnabled = true;
            this.tipoAbrangenciaComboBox.Location = new System.Drawing.Point(123, 308);
            this.tipoAbrangenciaComboBox.Name = "tipoAbrangenciaComboBox";
            this.tipoAbrangenciaComboBox.Size = new System.Drawing.Size(90, 21);
            this.tipoAbrangenciaComboBox.TabIndex = 6;
            this.tipoAbrangenciaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoAbrangenciaComboBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 315);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Abrangência:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 289);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Cobertura:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(418, 289);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Acomodação:";
            // 
            // valoresButton
            // 
            this.valoresButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.valoresButton.Location = new System.Drawing.Point(457, 359);
            this.valoresButton.Name = "valoresButton";
            this.valoresButton.Size = new System.Drawing.Size(75, 23);
            this.valoresButton.TabIndex = 10;
            this.valoresButton.Text = "&Valores...";
            this.valoresButton.UseVisualStyleBackColor = true;
            this.valoresButton.Click += new System.EventHandler(this.valoresButton_Click);
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.adicionarButton.Location = new System.Drawing.Point(538, 359);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 11;
            this.adicionarButton.Text = "&Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.alterarButton.Location = new System.Drawing.Point(619, 359);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 12;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removerButton.Location = new System.Drawing.Point(700, 359);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 13;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 237);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Código:";
            // 
            // codigoTextBox
            // 
            this.codigoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.codigoTextBox.Location = new System.Drawing.Point(123, 230);
            this.codigoTextBox.MaxLength = 14;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Size = new System.Drawing.Size(116, 20);
            this.codigoTextBox.TabIndex = 1;
            this.codigoTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // descricaoTextBox
            // 
            this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoTextBox.Location = new System.Drawing.Point(123, 256);
            this.descricaoTextBox.Name = "descricaoTextBox";
            this.descricaoTextBox.Size = new System.Drawing.Size(649, 20);
            this.descricaoTextBox.TabIndex = 2;
            this.descricaoTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 263);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Descrição:";
            // 
            // municipioTextBox
            // 
            this.municipioTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.municipioTextBox.DescricaoLabel = this.municipioDescricaoLabel;
            this.municipioTextBox.Enabled = false;
            this.municipioTextBox.GeneroMasculino = true;
            this.municipioTextBox.Location = new System.Drawing.Point(123, 334);
            this.municipioTextBox.Name = "municipioTextBox";
            this.municipioTextBox.Size = new System.Drawing.Size(90, 20);
            this.municipioTextBox.TabIndex = 8;
            this.municipioTextBox.TemBotaoF4 = true;
            this.municipioTextBox.TipoUFSelecionado = WK.Objetos.TipoUF.SemEstado;
            this.municipioTextBox.ZeroComoTodos = true;
            // 
            // planosGrid
            // 
            this.planosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.planosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.descricaoGridColumn,
            this.coparticipacaoGridColumn,
            this.coberturaGridColumn,
            this.acomodacaoGridColumn,
            this.abrangenciaGridColumn,
            this.vigenciaGridColumn});
            this.planosGrid.Location = new System.Drawing.Point(4, 14);
            this.planosGrid.Name = "planosGrid";
            this.planosGrid.Size = new System.Drawing.Size(772, 208);
            this.planosGrid.TabIndex = 0;
            this.planosGrid.TabStop = false;
            this.planosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.planosGrid_LoadCellStyle);
            this.planosGrid.DoubleClick += new System.EventHandler(this.valoresButton_Click);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.DefaultWidth = 250;
            this.descricaoGridColumn.MappingName = "Descricao";
            this.descricaoGridColumn.Text = "Descrição";
            // 
            // coparticipacaoGridColumn
            // 
            this.coparticipacaoGridColumn.MappingName = "CoparticipacaoValor";
            this.coparticipacaoGridColumn.Text = "Coparticipação";
            // 
            // coberturaGridColumn
            // 
            this.coberturaGridColumn.DefaultWidth = 210;
            this.coberturaGridColumn.MappingName = null;
            this.coberturaGridColumn.Text = "Cobertura";
            // 
            // acomodacaoGridColumn
            // 
            this.acomodacaoGridColumn.DefaultWidth = 120;
            this.acomodacaoGridColumn.MappingName = "TipoAcomodacao";
            this.acomodacaoGridColumn.Text = "Acomodação";
            // 
            // abrangenciaGridColumn
            // 
            this.abrangenciaGridColumn.MappingName = "Abrangencia";
            this.abrangenciaGridColumn.Text = "Abrangência";
            // 
            // vigenciaGridColumn
            // 
            this.vigenciaGridColumn.DefaultWidth = 110;
            this.vigenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.vigenciaGridColumn.MappingName = "Vigencia";
            this.vigenciaGridColumn.Text = "Vigência";
            // 
            // tipoUFComboBox
            // 
            this.tipoUFComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoUFComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoUFComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoUFComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoUFComboBox.Filtro = new string[0];
            this.tipoUFComboBox.FormattingEnabled = true;
            this.tipoUFComboBox.Location = new System.Drawing.Point(538, 308);
            this.tipoUFComboBox.Name = "tipoUFComboBox";
            this.tipoUFComboBox.Size = new System.Drawing.Size(88, 21);
            this.tipoUFComboBox.TabIndex = 7;
            this.tipoUFComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoUFComboBox_SelectedIndexChanged);
            // 
            // tipoUFCheckableTextBox
            // 
            this.tipoUFCheckableTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoUFCheckableTextBox.Filtro = new string[] {
        "(Nenhum)"};
            this.tipoUFCheckableTextBox.Location = new System.Drawing.Point(538, 308);
            this.tipoUFCheckableTextBox.Name = "tipoUFCheckableTextBox";
            this.tipoUFCheckableTextBox.OrdenacaoAlfabetica = false;
            this.tipoUFCheckableTextBox.RazaoTamanho = 4;
            this.tipoUFCheckableTextBox.Size = new System.Drawing.Size(89, 20);
            this.tipoUFCheckableTextBox.TabIndex = 7;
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
            // PlanoSaudeUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.planosGroupBox);
            this.Name = "PlanoSaudeUserControl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(784, 393);
            this.planosGroupBox.ResumeLayout(false);
            this.planosGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planosGrid)).EndInit();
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
        private System.Windows.Forms.Label label6;
        private WK.Windows.Forms.WKToolTipLabel municipioDescricaoLabel;
        private System.Windows.Forms.Label abrangenciaLabel;
        private ELDETEC.Radar.Folha.Windows.TipoCoberturaCheckableComboBox tipoCoberturaComboBox;
        private ELDETEC.Radar.Folha.Windows.TipoAcomodacaoComboBox tipoAcomodacaoComboBox;
        private ELDETEC.Radar.Folha.Windows.TipoAbrangenciaComboBox tipoAbrangenciaComboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private ELDETEC.Radar.Windows.TipoUFComboBox tipoUFComboBox;
        private ELDETEC.Radar.Windows.TipoUFCheckableTextBox tipoUFCheckableTextBox;
        private ELDETEC.Radar.Windows.MunicipioTextBoxSelecaoMultipla municipioTextBox;
        private WK.Windows.Forms.WKGridColumn abrangenciaGridColumn;
        private WK.Windows.Forms.WKGridColumn coberturaGridColumn;
        private WK.Windows.Forms.WKGridColumn acomodacaoGridColumn;
        private WK.Windows.Forms.WKValorTextBox valorCopartTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label20;
        private WK.Windows.Forms.WKGridColumn coparticipacaoGridColumn;
    }
}
