namespace Ponto
{
    partial class PropriedadesFilialForm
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

        private void InitializeComponent()
        {
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.propriedadesTabControl = new WK.Windows.Forms.WKTabControl();
            this.horasExtrasTabPage = new System.Windows.Forms.TabPage();
            this.horasExtrasUserControl = new ELDETEC.Radar.Ponto.Windows.PropriedadesHistoricoHorasExtrasUserControl();
            this.radarWebTabPage = new System.Windows.Forms.TabPage();
            this.permissoesGroupBox = new System.Windows.Forms.GroupBox();
            this.enderecoCheckBox = new System.Windows.Forms.CheckBox();
            this.documentosCheckBox = new System.Windows.Forms.CheckBox();
            this.dadosPessoaisCheckBox = new System.Windows.Forms.CheckBox();
            this.consultaPontoCheckBox = new System.Windows.Forms.CheckBox();
            this.marcacaoWebTabPage = new System.Windows.Forms.TabPage();
            this.desconsiderarPortariaCheckBox = new System.Windows.Forms.CheckBox();
            this.sindicatosWebGrid = new WK.Windows.Forms.WKGrid();
            this.codigoSindicatoWkGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.sindicatoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.cnpjSindicatoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.vigenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.codigoFilialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
            this.aplicarButton = new System.Windows.Forms.Button();
            this.propriedadesTabControl.SuspendLayout();
            this.horasExtrasTabPage.SuspendLayout();
            this.radarWebTabPage.SuspendLayout();
            this.permissoesGroupBox.SuspendLayout();
            this.marcacaoWebTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sindicatosWebGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(520, 401);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 3;
            this.cancelarButton.Text = "&Cancelar";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(439, 401);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "&OK";
            this.okButton.Click += new System.EventHandler(this.OkButtonClick);
            // 
            // propriedadesTabControl
            // 
            this.propriedadesTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propriedadesTabControl.Controls.Add(this.horasExtrasTabPage);
            this.propriedadesTabControl.Controls.Add(this.radarWebTabPage);
            this.propriedadesTabControl.Controls.Add(this.marcacaoWebTabPage);
            this.propriedadesTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.propriedadesTabControl.Enabled = false;
            this.propriedadesTabControl.Location = new System.Drawing.Point(12, 47);
            this.propriedadesTabControl.Name = "propriedadesTabControl";
            this.propriedadesTabControl.SelectedIndex = 0;
            this.propriedadesTabControl.Size = new System.Drawing.Size(664, 346);
            this.propriedadesTabControl.TabIndex = 1;
            this.propriedadesTabControl.TabStop = false;
            // 
            // horasExtrasTabPage
            // 
            this.horasExtrasTabPage.Controls.Add(this.horasExtrasUserControl);
            this.horasExtrasTabPage.Location = new System.Drawing.Point(4, 22);
            this.horasExtrasTabPage.Name = "horasExtrasTabPage";
            this.horasExtrasTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.horasExtrasTabPage.Size = new System.Drawing.Size(656, 320);
            this.horasExtrasTabPage.TabIndex = 0;
            this.horasExtrasTabPage.Text = "Horas Extras";
            this.horasExtrasTabPage.UseVisualStyleBackColor = true;
            // 
            // horasExtrasUserControl
            // 
            this.horasExtrasUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.horasExtrasUserControl.FilialPonto = null;
            this.horasExtrasUserControl.Location = new System.Drawing.Point(6, 6);
            this.horasExtrasUserControl.Name = "horasExtrasUserControl";
            this.horasExtrasUserControl.Size = new System.Drawing.Size(644, 308);
            this.horasExtrasUserControl.TabIndex = 0;
            // 
            // radarWebTabPage
            // 
            this.radarWebTabPage.Controls.Add(this.permissoesGroupBox);
            this.radarWebTabPage.Location = new System.Drawing.Point(4, 22);
            this.radarWebTabPage.Name = "radarWebTabPage";
            this.radarWebTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.radarWebTabPage.Size = new System.Drawing.Size(656, 320);
            this.radarWebTabPage.TabIndex = 0;
            this.radarWebTabPage.Text = "Radar Web";
            this.radarWebTabPage.UseVisualStyleBackColor = true;
            // 
            // permissoesGroupBox
            // 
            this.permissoesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.permissoesGroupBox.Controls.Add(this.enderecoCheckBox);
            this.permissoesGroupBox.Controls.Add(this.documentosCheckBox);
            this.permissoesGroupBox.Controls.Add(this.dadosPessoaisCheckBox);
            this.permissoesGroupBox.Controls.Add(this.consultaPontoCheckBox);
            this.permissoesGroupBox.Location = new System.Drawing.Point(6, 6);
            this.permissoesGroupBox.Name = "permissoesGroupBox";
            this.permissoesGroupBox.Size = new System.Drawing.Size(498, 128);
            this.permissoesGroupBox.TabIndex = 1;
            this.permissoesGroupBox.TabStop = false;
            this.permissoesGroupBox.Text = "Permissões";
            // 
            // enderecoCheckBox
            // 
            this.enderecoCheckBox.AutoSize = true;
            this.enderecoCheckBox.Location = new System.Drawing.Point(6, 90);
            this.enderecoCheckBox.Name = "enderecoCheckBox";
            this.enderecoCheckBox.Size = new System.Drawing.Size(141, 17);
            this.enderecoCheckBox.TabIndex = 3;
            this.enderecoCheckBox.Text = "Meus Dados - Endereço";
            this.enderecoCheckBox.UseVisualStyleBackColor = true;
            this.enderecoCheckBox.CheckedChanged += new System.EventHandler(this.HabilitarBotaoAplicar);
            // 
            // documentosCheckBox
            // 
            this.documentosCheckBox.AutoSize = true;
            this.documentosCheckBox.Location = new System.Drawing.Point(6, 66);
            this.documentosCheckBox.Name = "documentosCheckBox";
            this.documentosCheckBox.Size = new System.Drawing.Size(155, 17);
            this.documentosCheckBox.TabIndex = 2;
            this.documentosCheckBox.Text = "Meus Dados - Documentos";
            this.documentosCheckBox.UseVisualStyleBackColor = true;
            this.documentosCheckBox.CheckedChanged += new System.EventHandler(this.HabilitarBotaoAplicar);
            // 
            // dadosPessoaisCheckBox
            // 
            this.dadosPessoaisCheckBox.AutoSize = true;
            this.dadosPessoaisCheckBox.Location = new System.Drawing.Point(6, 42);
            this.dadosPessoaisCheckBox.Name = "dadosPessoaisCheckBox";
            this.dadosPessoaisCheckBox.Size = new System.Drawing.Size(171, 17);
            this.dadosPessoaisCheckBox.TabIndex = 1;
            this.dadosPessoaisCheckBox.Text = "Meus Dados - Dados Pessoais";
            this.dadosPessoaisCheckBox.UseVisualStyleBackColor = true;
            this.dadosPessoaisCheckBox.CheckedChanged += new System.EventHandler(this.HabilitarBotaoAplicar);
            // 
            // consultaPontoCheckBox
            // 
            this.consultaPontoCheckBox.AutoSize = true;
            this.consultaPontoCheckBox.Location = new System.Drawing.Point(6, 19);
            this.consultaPontoCheckBox.Name = "consultaPontoCheckBox";
            this.consultaPontoCheckBox.Size = new System.Drawing.Size(98, 17);
            this.consultaPontoCheckBox.TabIndex = 0;
            this.consultaPontoCheckBox.Text = "Consulta Ponto";
            this.consultaPontoCheckBox.UseVisualStyleBackColor = true;
            this.consultaPontoCheckBox.CheckedChanged += new System.EventHandler(this.HabilitarBotaoAplicar);
            // 
            // marcacaoWebTabPage
            // 
            this.marcacaoWebTabPage.Controls.Add(this.desconsiderarPortariaCheckBox);
            this.marcacaoWebTabPage.Controls.Add(this.sindicatosWebGrid);
            this.marcacaoWebTabPage.Location = new System.Drawing.Point(4, 22);
            this.marcacaoWebTabPage.Name = "marcacaoWebTabPage";
            this.marcacaoWebTabPage.Size = new System.Drawing.Size(656, 320);
            this.marcacaoWebTabPage.TabIndex = 2;
            this.marcacaoWebTabPage.Text = "Marcação Web";
            this.marcacaoWebTabPage.UseVisualStyleBackColor = true;
            // 
            // desconsiderarPortariaCheckBox
            // 
            this.desconsiderarPortariaCheckBox.AutoSize = true;
            this.desconsiderarPortariaCheckBox.Location = new System.Drawing.Point(14, 168);
            this.desconsiderarPortariaCheckBox.Name = "desconsiderarPortariaCheckBox";
            this.desconsiderarPortariaCheckBox.Size = new System.Drawing.Size(250, 17);
            this.desconsiderarPortariaCheckBox.TabIndex = 1;
            this.desconsiderarPortariaCheckBox.Text = "Desconsiderar Portaria nº 373 - Marcação Web";
            this.desconsiderarPortariaCheckBox.UseVisualStyleBackColor = true;
            // 
            // sindicatosWebGrid
            // 
            this.sindicatosWebGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sindicatosWebGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoSindicatoWkGridColumn,
            this.sindicatoGridColumn,
            this.cnpjSindicatoGridColumn,
            this.vigenciaGridColumn});
            this.sindicatosWebGrid.Location = new System.Drawing.Point(3, 3);
            this.sindicatosWebGrid.Name = "sindicatosWebGrid";
            this.sindicatosWebGrid.Size = new System.Drawing.Size(650, 150);
            this.sindicatosWebGrid.TabIndex = 0;
            this.sindicatosWebGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.SindicatosWebGridRowSelectionChanged);
            // 
            // codigoSindicatoWkGridColumn
            // 
            this.codigoSindicatoWkGridColumn.DefaultWidth = 55;
            this.codigoSindicatoWkGridColumn.MappingName = "CodigoSindicato";
            this.codigoSindicatoWkGridColumn.Text = "Código";
            // 
            // sindicatoGridColumn
            // 
            this.sindicatoGridColumn.DefaultWidth = 250;
            this.sindicatoGridColumn.MappingName = "Sindicato";
            this.sindicatoGridColumn.Text = "Sindicato";
            // 
            // cnpjSindicatoGridColumn
            // 
            this.cnpjSindicatoGridColumn.DefaultWidth = 120;
            this.cnpjSindicatoGridColumn.MappingName = "CNPJSindicato";
            this.cnpjSindicatoGridColumn.Text = "CNPJ";
            // 
            // vigenciaGridColumn
            // 
            this.vigenciaGridColumn.DefaultWidth = 200;
            this.vigenciaGridColumn.MappingName = "Vigencia";
            this.vigenciaGridColumn.MinimumWidth = 200;
            this.vigenciaGridColumn.Text = "Vigência do Acordo Coletivo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Filial:";
            // 
            // codigoFilialTextBox
            // 
            this.codigoFilialTextBox.GeneroMasculino = false;
            this.codigoFilialTextBox.Location = new System.Drawing.Point(49, 16);
            this.codigoFilialTextBox.Name = "codigoFilialTextBox";
            this.codigoFilialTextBox.Size = new System.Drawing.Size(70, 20);
            this.codigoFilialTextBox.TabIndex = 0;
            this.codigoFilialTextBox.RegistroChanged += new System.EventHandler(this.codigoFilialTextBox_RegistroChanged);
            // 
            // aplicarButton
            // 
            this.aplicarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aplicarButton.Enabled = false;
            this.aplicarButton.Location = new System.Drawing.Point(601, 401);
            this.aplicarButton.Name = "aplicarButton";
            this.aplicarButton.Size = new System.Drawing.Size(75, 23);
            this.aplicarButton.TabIndex = 4;
            this.aplicarButton.Text = "&Aplicar";
            this.aplicarButton.UseVisualStyleBackColor = true;
            this.aplicarButton.Click += new System.EventHandler(this.AplicarButtonClick);
            // 
            // PropriedadesFilialForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(688, 434);
            this.Controls.Add(this.aplicarButton);
            this.Controls.Add(this.codigoFilialTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.propriedadesTabControl);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropriedadesFilialForm";
            this.ShowInTaskbar = false;
            this.Text = "Propriedades";
            this.Load += new System.EventHandler(this.PropriedadesFilialFormLoad);
            this.propriedadesTabControl.ResumeLayout(false);
            this.horasExtrasTabPage.ResumeLayout(false);
            this.radarWebTabPage.ResumeLayout(false);
            this.permissoesGroupBox.ResumeLayout(false);
            this.permissoesGroupBox.PerformLayout();
            this.marcacaoWebTabPage.ResumeLayout(false);
            this.marcacaoWebTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sindicatosWebGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Button okButton;
        private WK.Windows.Forms.WKTabControl propriedadesTabControl;
        private System.Windows.Forms.TabPage radarWebTabPage;
        private System.Windows.Forms.GroupBox permissoesGroupBox;
        private System.Windows.Forms.CheckBox consultaPontoCheckBox;
        private System.Windows.Forms.Label label1;
        private ELDETEC.Radar.Windows.FilialTextBox codigoFilialTextBox;
        private System.Windows.Forms.Button aplicarButton;
        private System.Windows.Forms.CheckBox enderecoCheckBox;
        private System.Windows.Forms.CheckBox documentosCheckBox;
        private System.Windows.Forms.CheckBox dadosPessoaisCheckBox;
        private System.Windows.Forms.TabPage marcacaoWebTabPage;
        private System.Windows.Forms.CheckBox desconsiderarPortariaCheckBox;
        private WK.Windows.Forms.WKGrid sindicatosWebGrid;
        private WK.Windows.Forms.WKGridColumn cnpjSindicatoGridColumn;
        private WK.Windows.Forms.WKGridColumn sindicatoGridColumn;
        private WK.Windows.Forms.WKGridColumn vigenciaGridColumn;
        private WK.Windows.Forms.WKGridColumn codigoSindicatoWkGridColumn;
        private System.Windows.Forms.TabPage horasExtrasTabPage;
        private ELDETEC.Radar.Ponto.Windows.PropriedadesHistoricoHorasExtrasUserControl horasExtrasUserControl;
    }
}
