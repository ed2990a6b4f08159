namespace FPContab
{
    partial class ContabilizacaoFilialUserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.numeroGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.situacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.filiaisFormDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.gradeGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.wkSplitter1 = new WK.Windows.Forms.WKSplitter();
            this.descricaoFilialLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.filiaisLabel = new System.Windows.Forms.Label();
            this.naoContabilizaCheckBox = new System.Windows.Forms.CheckBox();
            this.descricaoGradeLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.juntarValoresIguaisCheckBox = new System.Windows.Forms.CheckBox();
            this.numeroTextBox = new WK.Windows.Forms.WKTextBox();
            this.dataTextBox = new WK.Windows.Forms.DataTextBox();
            this.codigoTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.situacaoLabel = new System.Windows.Forms.Label();
            this.descricaoSituacaoLabel = new System.Windows.Forms.Label();
            this.gradeContabilTextBox = new ELDETEC.Radar.Folha.Windows.GradeContabilTextBox();
            this.filialTextBox = new ELDETEC.Radar.Windows.FilialSelecaoTextBox();
            this.contabilizarProvisoesCheckBox = new System.Windows.Forms.CheckBox();
            this.wkPanel1 = new WK.Windows.Forms.WKPanel();
            this.wkPanel2 = new WK.Windows.Forms.WKPanel();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.numeroRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            this.wkPanel1.SuspendLayout();
            this.wkPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 80;
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // filialGridColumn
            // 
            this.filialGridColumn.DefaultWidth = 200;
            this.filialGridColumn.MappingName = null;
            this.filialGridColumn.Text = "Filial";
            // 
            // dataGridColumn
            // 
            this.dataGridColumn.DefaultWidth = 90;
            this.dataGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataGridColumn.MappingName = "Data";
            this.dataGridColumn.Text = "Data";
            // 
            // numeroGridColumn
            // 
            this.numeroGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.numeroGridColumn.MappingName = "Numero";
            this.numeroGridColumn.Text = "Nº Docto.";
            // 
            // situacaoGridColumn
            // 
            this.situacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.situacaoGridColumn.MappingName = "Situacao";
            this.situacaoGridColumn.Text = "Situação";
            // 
            // filiaisFormDataBinder
            // 
            this.filiaisFormDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.wkGrid, null);
            // 
            // wkGrid
            // 
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.filialGridColumn,
            this.dataGridColumn,
            this.numeroGridColumn,
            this.gradeGridColumn,
            this.situacaoGridColumn});
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wkGrid.Location = new System.Drawing.Point(0, 0);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(843, 233);
            this.wkGrid.TabIndex = 0;
            this.wkGrid.TabStop = false;
            this.wkGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.wkGrid_RowSelectionChanged);
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // gradeGridColumn
            // 
            this.gradeGridColumn.DefaultWidth = 200;
            this.gradeGridColumn.MappingName = null;
            this.gradeGridColumn.Text = "Grade Contábil";
            // 
            // wkSplitter1
            // 
            this.filiaisFormDataBinder.SetBindActions(this.wkSplitter1, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.wkSplitter1, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.wkSplitter1, null);
            this.wkSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkSplitter1.Location = new System.Drawing.Point(0, 233);
            this.wkSplitter1.Name = "wkSplitter1";
            this.wkSplitter1.Size = new System.Drawing.Size(843, 3);
            this.wkSplitter1.TabIndex = 0;
            this.wkSplitter1.TabStop = false;
            // 
            // descricaoFilialLabel
            // 
            this.descricaoFilialLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.filiaisFormDataBinder.SetBindActions(this.descricaoFilialLabel, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.descricaoFilialLabel, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.descricaoFilialLabel, null);
            this.descricaoFilialLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoFilialLabel.Location = new System.Drawing.Point(189, 20);
            this.descricaoFilialLabel.Name = "descricaoFilialLabel";
            this.descricaoFilialLabel.Size = new System.Drawing.Size(649, 16);
            this.descricaoFilialLabel.TabIndex = 2;
            // 
            // filiaisLabel
            // 
            this.filiaisLabel.AutoSize = true;
            this.filiaisFormDataBinder.SetBindActions(this.filiaisLabel, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.filiaisLabel, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.filiaisLabel, null);
            this.filiaisLabel.Location = new System.Drawing.Point(10, 17);
            this.filiaisLabel.Name = "filiaisLabel";
            this.filiaisLabel.Size = new System.Drawing.Size(35, 13);
            this.filiaisLabel.TabIndex = 0;
            this.filiaisLabel.Text = "Filiais:";
            // 
            // naoContabilizaCheckBox
            // 
            this.naoContabilizaCheckBox.AutoSize = true;
            this.filiaisFormDataBinder.SetBindActions(this.naoContabilizaCheckBox, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.naoContabilizaCheckBox, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.naoContabilizaCheckBox, "NaoContabiliza");
            this.naoContabilizaCheckBox.Location = new System.Drawing.Point(13, 161);
            this.naoContabilizaCheckBox.Name = "naoContabilizaCheckBox";
            this.naoContabilizaCheckBox.Size = new System.Drawing.Size(102, 17);
            this.naoContabilizaCheckBox.TabIndex = 14;
            this.naoContabilizaCheckBox.Text = "Não contabilizar";
            this.naoContabilizaCheckBox.UseVisualStyleBackColor = true;
            // 
            // descricaoGradeLabel
            // 
            this.descricaoGradeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.filiaisFormDataBinder.SetBindActions(this.descricaoGradeLabel, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.descricaoGradeLabel, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.descricaoGradeLabel, null);
            this.descricaoGradeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoGradeLabel.Location = new System.Drawing.Point(187, 113);
            this.descricaoGradeLabel.Name = "descricaoGradeLabel";
            this.descricaoGradeLabel.Size = new System.Drawing.Size(651, 13);
            this.descricaoGradeLabel.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.filiaisFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.label5, null);
            this.label5.Location = new System.Drawing.Point(10, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Grade Contábil:";
            // 
            // juntarValoresIguaisCheckBox
            // 
            this.juntarValoresIguaisCheckBox.AutoSize = true;
            this.filiaisFormDataBinder.SetBindActions(this.juntarValoresIguaisCheckBox, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.juntarValoresIguaisCheckBox, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.juntarValoresIguaisCheckBox, "JuntarValoresIguais");
            this.juntarValoresIguaisCheckBox.Location = new System.Drawing.Point(13, 207);
            this.juntarValoresIguaisCheckBox.Name = "juntarValoresIguaisCheckBox";
            this.juntarValoresIguaisCheckBox.Size = new System.Drawing.Size(270, 17);
            this.juntarValoresIguaisCheckBox.TabIndex = 16;
            this.juntarValoresIguaisCheckBox.Text = "Agrupar lançamentos com contas e históricos iguais";
            // 
            // numeroTextBox
            // 
            this.filiaisFormDataBinder.SetBindActions(this.numeroTextBox, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.numeroTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.numeroTextBox, "Numero");
            this.numeroTextBox.Location = new System.Drawing.Point(105, 86);
            this.numeroTextBox.Name = "numeroTextBox";
            this.numeroTextBox.Numerico = true;
            this.numeroTextBox.Size = new System.Drawing.Size(80, 20);
            this.numeroTextBox.TabIndex = 8;
            // 
            // dataTextBox
            // 
            this.filiaisFormDataBinder.SetBindActions(this.dataTextBox, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.dataTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.dataTextBox, "Data");
            this.dataTextBox.Location = new System.Drawing.Point(105, 62);
            this.dataTextBox.Name = "dataTextBox";
            this.dataTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataTextBox.TabIndex = 6;
            this.dataTextBox.Text = "00/00/0000";
            // 
            // codigoTextBox
            // 
            this.filiaisFormDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
            this.codigoTextBox.Location = new System.Drawing.Point(105, 38);
            this.codigoTextBox.Mascara = "####-######";
            this.codigoTextBox.MensagemErro = null;
            this.codigoTextBox.MostrarMascaraSempre = false;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.ReadOnly = true;
            this.codigoTextBox.Size = new System.Drawing.Size(80, 20);
            this.codigoTextBox.TabIndex = 4;
            this.codigoTextBox.TabStop = false;
            this.codigoTextBox.Text = "-----";
            this.codigoTextBox.TextoNaoFormatado = "----";
            this.codigoTextBox.ValidaZero = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.filiaisFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.label4, null);
            this.label4.Location = new System.Drawing.Point(10, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Nº Docto.:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.filiaisFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.label3, null);
            this.label3.Location = new System.Drawing.Point(10, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Data:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.filiaisFormDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(10, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Código:";
            // 
            // situacaoLabel
            // 
            this.situacaoLabel.AutoSize = true;
            this.filiaisFormDataBinder.SetBindActions(this.situacaoLabel, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.situacaoLabel, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.situacaoLabel, null);
            this.situacaoLabel.Location = new System.Drawing.Point(10, 138);
            this.situacaoLabel.Name = "situacaoLabel";
            this.situacaoLabel.Size = new System.Drawing.Size(52, 13);
            this.situacaoLabel.TabIndex = 12;
            this.situacaoLabel.Text = "Situação:";
            // 
            // descricaoSituacaoLabel
            // 
            this.descricaoSituacaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.filiaisFormDataBinder.SetBindActions(this.descricaoSituacaoLabel, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.descricaoSituacaoLabel, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.descricaoSituacaoLabel, "Situacao");
            this.descricaoSituacaoLabel.Location = new System.Drawing.Point(108, 138);
            this.descricaoSituacaoLabel.Name = "descricaoSituacaoLabel";
            this.descricaoSituacaoLabel.Size = new System.Drawing.Size(730, 13);
            this.descricaoSituacaoLabel.TabIndex = 13;
            // 
            // gradeContabilTextBox
            // 
            this.filiaisFormDataBinder.SetBindActions(this.gradeContabilTextBox, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.gradeContabilTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.gradeContabilTextBox, "IdGradeContabil");
            this.gradeContabilTextBox.DescricaoLabel = this.descricaoGradeLabel;
            this.gradeContabilTextBox.GeneroMasculino = true;
            this.gradeContabilTextBox.Location = new System.Drawing.Point(105, 110);
            this.gradeContabilTextBox.Name = "gradeContabilTextBox";
            this.gradeContabilTextBox.Size = new System.Drawing.Size(80, 20);
            this.gradeContabilTextBox.TabIndex = 10;
            // 
            // filialTextBox
            // 
            this.filiaisFormDataBinder.SetBindActions(this.filialTextBox, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.filialTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.filialTextBox, null);
            this.filialTextBox.DescricaoLabel = this.descricaoFilialLabel;
            this.filialTextBox.ExibirInativos = false;
            this.filialTextBox.GeneroMasculino = false;
            this.filialTextBox.Location = new System.Drawing.Point(105, 14);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.PermiteInclusao = false;
            this.filialTextBox.Size = new System.Drawing.Size(80, 20);
            this.filialTextBox.TabIndex = 1;
            this.filialTextBox.Validated += new System.EventHandler(this.filialTextBox_Validated);
            // 
            // contabilizarProvisoesCheckBox
            // 
            this.contabilizarProvisoesCheckBox.AutoSize = true;
            this.filiaisFormDataBinder.SetBindActions(this.contabilizarProvisoesCheckBox, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this.contabilizarProvisoesCheckBox, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this.contabilizarProvisoesCheckBox, "");
            this.contabilizarProvisoesCheckBox.Location = new System.Drawing.Point(13, 184);
            this.contabilizarProvisoesCheckBox.Name = "contabilizarProvisoesCheckBox";
            this.contabilizarProvisoesCheckBox.Size = new System.Drawing.Size(128, 17);
            this.contabilizarProvisoesCheckBox.TabIndex = 15;
            this.contabilizarProvisoesCheckBox.Text = "Contabilizar provisões";
            // 
            // wkPanel1
            // 
            this.wkPanel1.Controls.Add(this.wkGrid);
            this.wkPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkPanel1.Location = new System.Drawing.Point(0, 0);
            this.wkPanel1.Name = "wkPanel1";
            this.wkPanel1.Size = new System.Drawing.Size(843, 233);
            this.wkPanel1.TabIndex = 0;
            // 
            // wkPanel2
            // 
            this.wkPanel2.Controls.Add(this.contabilizarProvisoesCheckBox);
            this.wkPanel2.Controls.Add(this.filialTextBox);
            this.wkPanel2.Controls.Add(this.descricaoFilialLabel);
            this.wkPanel2.Controls.Add(this.filiaisLabel);
            this.wkPanel2.Controls.Add(this.naoContabilizaCheckBox);
            this.wkPanel2.Controls.Add(this.descricaoGradeLabel);
            this.wkPanel2.Controls.Add(this.label5);
            this.wkPanel2.Controls.Add(this.juntarValoresIguaisCheckBox);
            this.wkPanel2.Controls.Add(this.numeroTextBox);
            this.wkPanel2.Controls.Add(this.dataTextBox);
            this.wkPanel2.Controls.Add(this.codigoTextBox);
            this.wkPanel2.Controls.Add(this.label4);
            this.wkPanel2.Controls.Add(this.label3);
            this.wkPanel2.Controls.Add(this.label1);
            this.wkPanel2.Controls.Add(this.situacaoLabel);
            this.wkPanel2.Controls.Add(this.descricaoSituacaoLabel);
            this.wkPanel2.Controls.Add(this.gradeContabilTextBox);
            this.wkPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wkPanel2.Location = new System.Drawing.Point(0, 236);
            this.wkPanel2.Name = "wkPanel2";
            this.wkPanel2.Size = new System.Drawing.Size(843, 230);
            this.wkPanel2.TabIndex = 0;
            // 
            // formValidator
            // 
            (this.numeroRequiredFieldValidator)
                        .ControlToValidate = this.numeroTextBox;
            this.numeroRequiredFieldValidator.CustomMessage = false;
            this.numeroRequiredFieldValidator.Enabled = true;
            this.numeroRequiredFieldValidator.ErrorMessage = "O Número da contabilização deve ser informado";
            (this.dataRequiredFieldValidator)
                        .ControlToValidate = this.dataTextBox;
            this.dataRequiredFieldValidator.CustomMessage = false;
            this.dataRequiredFieldValidator.Enabled = true;
            this.dataRequiredFieldValidator.ErrorMessage = "A Data de contabilização deve ser informada";
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.numeroRequiredFieldValidator,
            this.dataRequiredFieldValidator});
            // 
            // ContabilizacaoFilialUserControl
            // 
            this.filiaisFormDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Both);
            this.filiaisFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.String);
            this.filiaisFormDataBinder.SetBindProperty(this, null);
            this.Controls.Add(this.wkPanel2);
            this.Controls.Add(this.wkSplitter1);
            this.Controls.Add(this.wkPanel1);
            this.Name = "ContabilizacaoFilialUserControl";
            this.Size = new System.Drawing.Size(843, 466);
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            this.wkPanel1.ResumeLayout(false);
            this.wkPanel2.ResumeLayout(false);
            this.wkPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        private WK.Windows.Forms.WKGridColumn filialGridColumn;
        private WK.Windows.Forms.WKGridColumn dataGridColumn;
        private WK.Windows.Forms.WKGridColumn numeroGridColumn;
        private WK.Windows.Forms.WKGridColumn situacaoGridColumn;
        private WK.Windows.Forms.FormDataBinder filiaisFormDataBinder;
        private WK.Windows.Forms.WKPanel wkPanel1;
        private WK.Windows.Forms.WKGrid wkGrid;
        private WK.Windows.Forms.WKSplitter wkSplitter1;
        private WK.Windows.Forms.WKPanel wkPanel2;
        private WK.Windows.Forms.WKToolTipLabel descricaoFilialLabel;
        private System.Windows.Forms.Label filiaisLabel;
        private System.Windows.Forms.CheckBox naoContabilizaCheckBox;
        private WK.Windows.Forms.WKToolTipLabel descricaoGradeLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox juntarValoresIguaisCheckBox;
        private WK.Windows.Forms.WKTextBox numeroTextBox;
        private WK.Windows.Forms.DataTextBox dataTextBox;
        private ELDETEC.Radar.Windows.MascaraTextBox codigoTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label situacaoLabel;
        private System.Windows.Forms.Label descricaoSituacaoLabel;
        private ELDETEC.Radar.Folha.Windows.GradeContabilTextBox gradeContabilTextBox;
        private WK.Windows.Forms.WKGridColumn gradeGridColumn;
        private ELDETEC.Radar.Windows.FilialSelecaoTextBox filialTextBox;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator numeroRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator dataRequiredFieldValidator;
        private System.Windows.Forms.CheckBox contabilizarProvisoesCheckBox;
    }
}
