namespace FPLancProcTrab
{
    partial class VerbasProcTrabUserControl
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.removerButton = new WK.Windows.Forms.WKButton();
            this.alterarButton = new WK.Windows.Forms.WKButton();
            this.adicionarButton = new WK.Windows.Forms.WKButton();
            this.inicioReferenciaTextBox = new WK.Windows.Forms.DataTextBox();
            this.verbasProcTrabGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.referenciaInicialGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.referenciaFinalGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.pagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.verbasCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.verbaTextBox = new ELDETEC.Radar.Folha.Windows.VerbaProcessoTextBox();
            this.descricaoVerbaLabel = new System.Windows.Forms.Label();
            this.valorCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.referenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.verbasProcTrabCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.pagamentoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.pagamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.categoriaeSocialCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.categoriaESocialTextBox = new ELDETEC.Radar.Windows.TipoCategoriaeSocialTextBox();
            this.DescricaoCodigoESocialLabel = new System.Windows.Forms.Label();
            this.itensEditor = new WK.Windows.Forms.ItensEditor();
            this.aLabel = new System.Windows.Forms.Label();
            this.terminoReferenciaTextBox = new WK.Windows.Forms.DataTextBox();
            this.valorLabel = new System.Windows.Forms.Label();
            this.verbaLabel = new System.Windows.Forms.Label();
            this.pagamentoLabel = new System.Windows.Forms.Label();
            this.fgtsPagoDiretoCheckBox = new System.Windows.Forms.CheckBox();
            this.multaRescFGTSPagoDiretoCheckBox = new System.Windows.Forms.CheckBox();
            this.CategoriaESociallabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.verbasProcTrabGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.referenciaLabel.AutoSize = true;
            this.referenciaLabel.Location = new System.Drawing.Point(8, 177);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 6;
            this.referenciaLabel.Text = "Referência:";
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removerButton.Location = new System.Drawing.Point(466, 296);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 17;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.alterarButton.Location = new System.Drawing.Point(385, 296);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 16;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.adicionarButton.Location = new System.Drawing.Point(304, 296);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 15;
            this.adicionarButton.Text = "Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // inicioReferenciaTextBox
            // 
            this.inicioReferenciaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.inicioReferenciaTextBox.Location = new System.Drawing.Point(107, 170);
            this.inicioReferenciaTextBox.Name = "inicioReferenciaTextBox";
            this.inicioReferenciaTextBox.Size = new System.Drawing.Size(89, 20);
            this.inicioReferenciaTextBox.TabIndex = 7;
            this.inicioReferenciaTextBox.Text = "00/0000";
            this.inicioReferenciaTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // verbasProcTrabGrid
            // 
            this.verbasProcTrabGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.verbasProcTrabGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.descricaoGridColumn,
            this.valorGridColumn,
            this.referenciaInicialGridColumn,
            this.referenciaFinalGridColumn,
            this.pagamentoGridColumn});
            this.verbasProcTrabGrid.Location = new System.Drawing.Point(3, 6);
            this.verbasProcTrabGrid.Name = "verbasProcTrabGrid";
            this.verbasProcTrabGrid.Size = new System.Drawing.Size(537, 105);
            this.verbasProcTrabGrid.TabIndex = 0;
            this.verbasProcTrabGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.verbasProcTrabGrid_LoadCellStyle);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 80;
            this.codigoGridColumn.MappingName = null;
            this.codigoGridColumn.Text = "Cód. Verba";
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.DefaultWidth = 120;
            this.descricaoGridColumn.MappingName = null;
            this.descricaoGridColumn.Text = "Desc. Verba";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorGridColumn.MappingName = "Valor";
            this.valorGridColumn.Text = "Valor";
            // 
            // referenciaInicialGridColumn
            // 
            this.referenciaInicialGridColumn.DefaultWidth = 131;
            this.referenciaInicialGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.referenciaInicialGridColumn.MappingName = "InicioReferencia";
            this.referenciaInicialGridColumn.Text = "Ref. Inicial";
            // 
            // referenciaFinalGridColumn
            // 
            this.referenciaFinalGridColumn.DefaultWidth = 131;
            this.referenciaFinalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.referenciaFinalGridColumn.MappingName = "TerminoReferencia";
            this.referenciaFinalGridColumn.Text = "Ref. Final";
            // 
            // pagamentoGridColumn
            // 
            this.pagamentoGridColumn.DefaultWidth = 131;
            this.pagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.pagamentoGridColumn.MappingName = "DataPagamento";
            this.pagamentoGridColumn.Text = "Pagamento";
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.verbasCustomValidator,
            this.valorCustomValidator,
            this.referenciaCustomValidator,
            this.verbasProcTrabCustomValidator,
            this.pagamentoCustomValidator,
            this.categoriaeSocialCustomValidator});
            // 
            // verbasCustomValidator
            // 
            this.verbasCustomValidator.ControlToValidate = this.verbaTextBox;
            this.verbasCustomValidator.CustomMessage = false;
            this.verbasCustomValidator.Enabled = true;
            this.verbasCustomValidator.ErrorMessage = "O campo \"Verba\" deve ser informado";
            this.verbasCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.verbasCustomValidator_CustomValidation);
            // 
            // verbaTextBox
            // 
            this.verbaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.verbaTextBox.DescricaoLabel = this.descricaoVerbaLabel;
            this.verbaTextBox.GeneroMasculino = true;
            this.verbaTextBox.Location = new System.Drawing.Point(107, 118);
            this.verbaTextBox.Name = "verbaTextBox";
            this.verbaTextBox.Size = new System.Drawing.Size(89, 20);
            this.verbaTextBox.TabIndex = 2;
            this.verbaTextBox.RegistroChanged += new System.EventHandler(this.verbaTextBox_RegistroChanged);
            // 
            // descricaoVerbaLabel
            // 
            this.descricaoVerbaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.descricaoVerbaLabel.AutoSize = true;
            this.descricaoVerbaLabel.Location = new System.Drawing.Point(209, 125);
            this.descricaoVerbaLabel.Name = "descricaoVerbaLabel";
            this.descricaoVerbaLabel.Size = new System.Drawing.Size(0, 13);
            this.descricaoVerbaLabel.TabIndex = 3;
            // 
            // valorCustomValidator
            // 
            this.valorCustomValidator.ControlToValidate = this.valorTextBox;
            this.valorCustomValidator.CustomMessage = false;
            this.valorCustomValidator.Enabled = true;
            this.valorCustomValidator.ErrorMessage = "O campo \"Valor\" deve ser informado";
            this.valorCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.valorCustomValidator_CustomValidation);
            // 
            // valorTextBox
            // 
            this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.valorTextBox.Location = new System.Drawing.Point(107, 144);
            this.valorTextBox.MaximoInteiros = ((sbyte)(14));
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Size = new System.Drawing.Size(89, 20);
            this.valorTextBox.TabIndex = 5;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // referenciaCustomValidator
            // 
            this.referenciaCustomValidator.ControlToValidate = null;
            this.referenciaCustomValidator.CustomMessage = false;
            this.referenciaCustomValidator.Enabled = true;
            this.referenciaCustomValidator.ErrorMessage = "A Referencia deve estar dentro do período.";
            this.referenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.referenciaCustomValidator_CustomValidation);
            // 
            // verbasProcTrabCustomValidator
            // 
            this.verbasProcTrabCustomValidator.ControlToValidate = this.inicioReferenciaTextBox;
            this.verbasProcTrabCustomValidator.CustomMessage = false;
            this.verbasProcTrabCustomValidator.Enabled = true;
            this.verbasProcTrabCustomValidator.ErrorMessage = "Já existe uma verba com os dados informados.";
            this.verbasProcTrabCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.verbasProcTrabCustomValidator_CustomValidation);
            // 
            // pagamentoCustomValidator
            // 
            this.pagamentoCustomValidator.ControlToValidate = this.pagamentoTextBox;
            this.pagamentoCustomValidator.CustomMessage = false;
            this.pagamentoCustomValidator.Enabled = true;
            this.pagamentoCustomValidator.ErrorMessage = "O campo \'Pagamento\' deve ser informado.";
            this.pagamentoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.pagamentoCustomValidator_CustomValidation);
            // 
            // pagamentoTextBox
            // 
            this.pagamentoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pagamentoTextBox.Location = new System.Drawing.Point(107, 196);
            this.pagamentoTextBox.Name = "pagamentoTextBox";
            this.pagamentoTextBox.Size = new System.Drawing.Size(89, 20);
            this.pagamentoTextBox.TabIndex = 11;
            this.pagamentoTextBox.Text = "00/00/0000";
            // 
            // categoriaeSocialCustomValidator
            // 
            this.categoriaeSocialCustomValidator.ControlToValidate = this.categoriaESocialTextBox;
            this.categoriaeSocialCustomValidator.CustomMessage = false;
            this.categoriaeSocialCustomValidator.Enabled = true;
            this.categoriaeSocialCustomValidator.ErrorMessage = "O campo \'Catetoria eSocial\' deve ser informado.";
            this.categoriaeSocialCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.categoriaeSocialCustomValidator_CustomValidation);
            // 
            // categoriaESocialTextBox
            // 
            this.categoriaESocialTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.categoriaESocialTextBox.CategoriaeSocial = ELDETEC.Radar.Objetos.TipoCategoriaeSocial.Nenhum;
            this.categoriaESocialTextBox.CategoriaSEFIP = 0;
            this.categoriaESocialTextBox.CodigoVinculo = 0;
            this.categoriaESocialTextBox.ConsiderarOrgaoPublico = false;
            this.categoriaESocialTextBox.DemonstrarNenhum = false;
            this.categoriaESocialTextBox.DescricaoLabel = this.DescricaoCodigoESocialLabel;
            this.categoriaESocialTextBox.Filtro = null;
            this.categoriaESocialTextBox.GeneroMasculino = true;
            this.categoriaESocialTextBox.Location = new System.Drawing.Point(107, 222);
            this.categoriaESocialTextBox.MostrarTodasCategoriasValidas = true;
            this.categoriaESocialTextBox.Name = "categoriaESocialTextBox";
            this.categoriaESocialTextBox.Numerico = true;
            this.categoriaESocialTextBox.Size = new System.Drawing.Size(90, 20);
            this.categoriaESocialTextBox.TabIndex = 12;
            // 
            // DescricaoCodigoESocialLabel
            // 
            this.DescricaoCodigoESocialLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DescricaoCodigoESocialLabel.AutoSize = true;
            this.DescricaoCodigoESocialLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DescricaoCodigoESocialLabel.Location = new System.Drawing.Point(209, 229);
            this.DescricaoCodigoESocialLabel.Name = "DescricaoCodigoESocialLabel";
            this.DescricaoCodigoESocialLabel.Size = new System.Drawing.Size(0, 13);
            this.DescricaoCodigoESocialLabel.TabIndex = 38;
            // 
            // itensEditor
            // 
            this.itensEditor.AdicionarButton = this.adicionarButton;
            this.itensEditor.AlterarButton = this.alterarButton;
            this.itensEditor.Grid = this.verbasProcTrabGrid;
            this.itensEditor.RemoverButton = this.removerButton;

            this.itensEditor.TipoDadoEdicao = typeof(ELDETEC.Radar.Folha.Objetos.VerbaProcessoTrabalhista);
            this.itensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.itensEditor_Acao);
            // 
            // aLabel
            // 
            this.aLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.aLabel.AutoSize = true;
            this.aLabel.Location = new System.Drawing.Point(202, 177);
            this.aLabel.Name = "aLabel";
            this.aLabel.Size = new System.Drawing.Size(13, 13);
            this.aLabel.TabIndex = 8;
            this.aLabel.Text = "a";
            // 
            // terminoReferenciaTextBox
            // 
            this.terminoReferenciaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.terminoReferenciaTextBox.Location = new System.Drawing.Point(221, 170);
            this.terminoReferenciaTextBox.Name = "terminoReferenciaTextBox";
            this.terminoReferenciaTextBox.Size = new System.Drawing.Size(89, 20);
            this.terminoReferenciaTextBox.TabIndex = 9;
            this.terminoReferenciaTextBox.Text = "00/0000";
            this.terminoReferenciaTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // valorLabel
            // 
            this.valorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.valorLabel.AutoSize = true;
            this.valorLabel.Location = new System.Drawing.Point(8, 151);
            this.valorLabel.Name = "valorLabel";
            this.valorLabel.Size = new System.Drawing.Size(34, 13);
            this.valorLabel.TabIndex = 4;
            this.valorLabel.Text = "Valor:";
            // 
            // verbaLabel
            // 
            this.verbaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.verbaLabel.AutoSize = true;
            this.verbaLabel.Location = new System.Drawing.Point(8, 125);
            this.verbaLabel.Name = "verbaLabel";
            this.verbaLabel.Size = new System.Drawing.Size(38, 13);
            this.verbaLabel.TabIndex = 1;
            this.verbaLabel.Text = "Verba:";
            // 
            // pagamentoLabel
            // 
            this.pagamentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pagamentoLabel.AutoSize = true;
            this.pagamentoLabel.Location = new System.Drawing.Point(8, 203);
            this.pagamentoLabel.Name = "pagamentoLabel";
            this.pagamentoLabel.Size = new System.Drawing.Size(64, 13);
            this.pagamentoLabel.TabIndex = 10;
            this.pagamentoLabel.Text = "Pagamento:";
            // 
            // fgtsPagoDiretoCheckBox
            // 
            this.fgtsPagoDiretoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fgtsPagoDiretoCheckBox.AutoSize = true;
            this.fgtsPagoDiretoCheckBox.Location = new System.Drawing.Point(10, 254);
            this.fgtsPagoDiretoCheckBox.Name = "fgtsPagoDiretoCheckBox";
            this.fgtsPagoDiretoCheckBox.Size = new System.Drawing.Size(210, 17);
            this.fgtsPagoDiretoCheckBox.TabIndex = 13;
            this.fgtsPagoDiretoCheckBox.Text = "FGTS pago diretamente ao trabalhador";
            this.fgtsPagoDiretoCheckBox.UseVisualStyleBackColor = true;
            // 
            // multaRescFGTSPagoDiretoCheckBox
            // 
            this.multaRescFGTSPagoDiretoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.multaRescFGTSPagoDiretoCheckBox.AutoSize = true;
            this.multaRescFGTSPagoDiretoCheckBox.Location = new System.Drawing.Point(10, 277);
            this.multaRescFGTSPagoDiretoCheckBox.Name = "multaRescFGTSPagoDiretoCheckBox";
            this.multaRescFGTSPagoDiretoCheckBox.Size = new System.Drawing.Size(301, 17);
            this.multaRescFGTSPagoDiretoCheckBox.TabIndex = 14;
            this.multaRescFGTSPagoDiretoCheckBox.Text = "Multa rescisória do FGTS pago diretamente ao trabalhador";
            this.multaRescFGTSPagoDiretoCheckBox.UseVisualStyleBackColor = true;
            // 
            // CategoriaESociallabel
            // 
            this.CategoriaESociallabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CategoriaESociallabel.AutoSize = true;
            this.CategoriaESociallabel.Location = new System.Drawing.Point(8, 229);
            this.CategoriaESociallabel.Name = "CategoriaESociallabel";
            this.CategoriaESociallabel.Size = new System.Drawing.Size(93, 13);
            this.CategoriaESociallabel.TabIndex = 27;
            this.CategoriaESociallabel.Text = "Categoria eSocial:";
            // 
            // VerbasProcTrabUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DescricaoCodigoESocialLabel);
            this.Controls.Add(this.CategoriaESociallabel);
            this.Controls.Add(this.verbasProcTrabGrid);
            this.Controls.Add(this.verbaLabel);
            this.Controls.Add(this.verbaTextBox);
            this.Controls.Add(this.descricaoVerbaLabel);
            this.Controls.Add(this.valorLabel);
            this.Controls.Add(this.valorTextBox);
            this.Controls.Add(this.referenciaLabel);
            this.Controls.Add(this.inicioReferenciaTextBox);
            this.Controls.Add(this.aLabel);
            this.Controls.Add(this.terminoReferenciaTextBox);
            this.Controls.Add(this.pagamentoLabel);
            this.Controls.Add(this.pagamentoTextBox);
            this.Controls.Add(this.fgtsPagoDiretoCheckBox);
            this.Controls.Add(this.multaRescFGTSPagoDiretoCheckBox);
            this.Controls.Add(this.adicionarButton);
            this.Controls.Add(this.alterarButton);
            this.Controls.Add(this.removerButton);
            this.Controls.Add(this.categoriaESocialTextBox);
            this.Name = "VerbasProcTrabUserControl";
            this.Size = new System.Drawing.Size(544, 323);
            ((System.ComponentModel.ISupportInitialize)(this.verbasProcTrabGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label referenciaLabel;
        private WK.Windows.Forms.WKGrid verbasProcTrabGrid;
        private WK.Windows.Forms.DataTextBox inicioReferenciaTextBox;
        private WK.Windows.Forms.WKButton removerButton;
        private WK.Windows.Forms.WKButton alterarButton;
        private WK.Windows.Forms.WKButton adicionarButton;
        private WK.Windows.Forms.ItensEditor itensEditor;
        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
        private WK.Windows.Forms.WKGridColumn valorGridColumn;
        private WK.Windows.Forms.WKGridColumn referenciaInicialGridColumn;
        private WK.Windows.Forms.WKGridColumn referenciaFinalGridColumn;     
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.CustomValidator verbasCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator valorCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator referenciaCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator verbasProcTrabCustomValidator;
        private WK.Windows.Forms.WKGridColumn pagamentoGridColumn;
        private System.Windows.Forms.Label aLabel;
        private WK.Windows.Forms.DataTextBox terminoReferenciaTextBox;
        private System.Windows.Forms.Label valorLabel;
        private ELDETEC.Radar.Folha.Windows.VerbaProcessoTextBox verbaTextBox;
        private System.Windows.Forms.Label descricaoVerbaLabel;
        private System.Windows.Forms.Label verbaLabel;
        private WK.Windows.Forms.WKValorTextBox valorTextBox;
        private System.Windows.Forms.Label pagamentoLabel;
        private WK.Windows.Forms.DataTextBox pagamentoTextBox;
        private System.Windows.Forms.CheckBox fgtsPagoDiretoCheckBox;
        private System.Windows.Forms.CheckBox multaRescFGTSPagoDiretoCheckBox;
        private System.Windows.Forms.Label CategoriaESociallabel;
        private ELDETEC.Radar.Windows.TipoCategoriaeSocialTextBox categoriaESocialTextBox;
        private System.Windows.Forms.Label DescricaoCodigoESocialLabel;
        private WK.Windows.Forms.Validators.CustomValidator pagamentoCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator categoriaeSocialCustomValidator;
    }
}
