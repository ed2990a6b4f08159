namespace DalleLia
{
    partial class SindicatoEmpregadosUserControl
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.Container components = null;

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

        #region Código gerado pelo Visual Studio

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            this.convencoesGrid = new DalleLia.ConvencaoGrid();
            this.wkGridColumnInicio = new WK.Windows.Forms.WKGridColumn();
            this.wkGridColumnFim = new WK.Windows.Forms.WKGridColumn();
            this.clausulasButton = new System.Windows.Forms.Button();
            this.alterarConvencaoColetivaButton = new System.Windows.Forms.Button();
            this.removeConvencaoColetivaButton = new System.Windows.Forms.Button();
            this.adicionarConvencaoColetivaButton = new System.Windows.Forms.Button();
            this.fimVigenciaTextBox = new WK.Windows.Forms.DataTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.inicioVigenciaTextBox = new WK.Windows.Forms.DataTextBox();
            this.convecaoFormDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.sindicatoEmpregadosFormValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.inicioVigenciaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.fimVigenciaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.mesdatabaseRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.pisoSalarialCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            ((System.ComponentModel.ISupportInitialize)(this.convencoesGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // convencoesGrid
            // 
            this.convencoesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.convecaoFormDataBinder.SetBindActions(this.convencoesGrid, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Retrieval | WK.Windows.Forms.DataBindActions.OnFormModified))));
            this.convecaoFormDataBinder.SetBindFormat(this.convencoesGrid, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.convecaoFormDataBinder.SetBindProperty(this.convencoesGrid, null);
            this.convencoesGrid.CanSort = false;
            this.convencoesGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.wkGridColumnInicio,
            this.wkGridColumnFim});
            this.convencoesGrid.Location = new System.Drawing.Point(8, 8);
            this.convencoesGrid.Name = "convencoesGrid";
            this.convencoesGrid.SindicatoEmpregados = null;
            this.convencoesGrid.Size = new System.Drawing.Size(504, 117);
            this.convencoesGrid.TabIndex = 9;
            this.convencoesGrid.TabStop = false;
            this.convencoesGrid.DoubleClick += new System.EventHandler(this.clausulasButton_Click);
            // 
            // wkGridColumnInicio
            // 
            this.wkGridColumnInicio.DefaultWidth = 70;
            this.wkGridColumnInicio.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.wkGridColumnInicio.MappingName = "InicioVigencia";
            this.wkGridColumnInicio.Text = "Início";
            // 
            // wkGridColumnFim
            // 
            this.wkGridColumnFim.DefaultWidth = 70;
            this.wkGridColumnFim.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.wkGridColumnFim.MappingName = "FimVigencia";
            this.wkGridColumnFim.Text = "Fim";
            // 
            // clausulasButton
            // 
            this.clausulasButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.convecaoFormDataBinder.SetBindActions(this.clausulasButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Retrieval | WK.Windows.Forms.DataBindActions.OnFormModified))));
            this.convecaoFormDataBinder.SetBindFormat(this.clausulasButton, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.convecaoFormDataBinder.SetBindProperty(this.clausulasButton, null);
            this.clausulasButton.Location = new System.Drawing.Point(312, 131);
            this.clausulasButton.Name = "clausulasButton";
            this.clausulasButton.Size = new System.Drawing.Size(85, 23);
            this.clausulasButton.TabIndex = 5;
            this.clausulasButton.Text = "&Cláusulas...";
            this.clausulasButton.Click += new System.EventHandler(this.clausulasButton_Click);
            // 
            // alterarConvencaoColetivaButton
            // 
            this.alterarConvencaoColetivaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.convecaoFormDataBinder.SetBindActions(this.alterarConvencaoColetivaButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Retrieval | WK.Windows.Forms.DataBindActions.OnFormModified))));
            this.convecaoFormDataBinder.SetBindFormat(this.alterarConvencaoColetivaButton, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.convecaoFormDataBinder.SetBindProperty(this.alterarConvencaoColetivaButton, null);
            this.alterarConvencaoColetivaButton.Location = new System.Drawing.Point(357, 197);
            this.alterarConvencaoColetivaButton.Name = "alterarConvencaoColetivaButton";
            this.alterarConvencaoColetivaButton.Size = new System.Drawing.Size(75, 23);
            this.alterarConvencaoColetivaButton.TabIndex = 7;
            this.alterarConvencaoColetivaButton.Text = "Alterar";
            // 
            // removeConvencaoColetivaButton
            // 
            this.removeConvencaoColetivaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.convecaoFormDataBinder.SetBindActions(this.removeConvencaoColetivaButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Retrieval | WK.Windows.Forms.DataBindActions.OnFormModified))));
            this.convecaoFormDataBinder.SetBindFormat(this.removeConvencaoColetivaButton, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.convecaoFormDataBinder.SetBindProperty(this.removeConvencaoColetivaButton, null);
            this.removeConvencaoColetivaButton.Location = new System.Drawing.Point(437, 197);
            this.removeConvencaoColetivaButton.Name = "removeConvencaoColetivaButton";
            this.removeConvencaoColetivaButton.Size = new System.Drawing.Size(75, 23);
            this.removeConvencaoColetivaButton.TabIndex = 8;
            this.removeConvencaoColetivaButton.Text = "Remover";
            // 
            // adicionarConvencaoColetivaButton
            // 
            this.adicionarConvencaoColetivaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.convecaoFormDataBinder.SetBindActions(this.adicionarConvencaoColetivaButton, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Retrieval | WK.Windows.Forms.DataBindActions.OnFormModified))));
            this.convecaoFormDataBinder.SetBindFormat(this.adicionarConvencaoColetivaButton, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.convecaoFormDataBinder.SetBindProperty(this.adicionarConvencaoColetivaButton, null);
            this.adicionarConvencaoColetivaButton.Location = new System.Drawing.Point(277, 197);
            this.adicionarConvencaoColetivaButton.Name = "adicionarConvencaoColetivaButton";
            this.adicionarConvencaoColetivaButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarConvencaoColetivaButton.TabIndex = 6;
            this.adicionarConvencaoColetivaButton.Text = "Adicionar";
            // 
            // fimVigenciaTextBox
            // 
            this.fimVigenciaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.convecaoFormDataBinder.SetBindActions(this.fimVigenciaTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Retrieval | WK.Windows.Forms.DataBindActions.OnFormModified))));
            this.convecaoFormDataBinder.SetBindFormat(this.fimVigenciaTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.convecaoFormDataBinder.SetBindProperty(this.fimVigenciaTextBox, "FimVigencia");
            this.fimVigenciaTextBox.Location = new System.Drawing.Point(210, 133);
            this.fimVigenciaTextBox.Name = "fimVigenciaTextBox";
            this.fimVigenciaTextBox.Size = new System.Drawing.Size(88, 20);
            this.fimVigenciaTextBox.TabIndex = 1;
            this.fimVigenciaTextBox.Text = "00/00/0000";
            this.fimVigenciaTextBox.Validated += new System.EventHandler(this.inicioFimVigenciaTextBox_Validated);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label14.AutoSize = true;
            this.convecaoFormDataBinder.SetBindActions(this.label14, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Retrieval | WK.Windows.Forms.DataBindActions.OnFormModified))));
            this.convecaoFormDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.convecaoFormDataBinder.SetBindProperty(this.label14, null);
            this.label14.Location = new System.Drawing.Point(8, 141);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(51, 13);
            this.label14.TabIndex = 10;
            this.label14.Text = "Vigência:";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label17.AutoSize = true;
            this.convecaoFormDataBinder.SetBindActions(this.label17, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Retrieval | WK.Windows.Forms.DataBindActions.OnFormModified))));
            this.convecaoFormDataBinder.SetBindFormat(this.label17, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.convecaoFormDataBinder.SetBindProperty(this.label17, null);
            this.label17.Location = new System.Drawing.Point(194, 141);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 13);
            this.label17.TabIndex = 12;
            this.label17.Text = "a";
            // 
            // inicioVigenciaTextBox
            // 
            this.inicioVigenciaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.convecaoFormDataBinder.SetBindActions(this.inicioVigenciaTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Retrieval | WK.Windows.Forms.DataBindActions.OnFormModified))));
            this.convecaoFormDataBinder.SetBindFormat(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.convecaoFormDataBinder.SetBindProperty(this.inicioVigenciaTextBox, "InicioVigencia");
            this.inicioVigenciaTextBox.Location = new System.Drawing.Point(101, 133);
            this.inicioVigenciaTextBox.Name = "inicioVigenciaTextBox";
            this.inicioVigenciaTextBox.Size = new System.Drawing.Size(88, 20);
            this.inicioVigenciaTextBox.TabIndex = 0;
            this.inicioVigenciaTextBox.Text = "00/00/0000";
            this.inicioVigenciaTextBox.Validated += new System.EventHandler(this.inicioFimVigenciaTextBox_Validated);
            // 
            // sindicatoEmpregadosFormValidator
            // 
            this.sindicatoEmpregadosFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.inicioVigenciaRequiredFieldValidator,
            this.fimVigenciaRequiredFieldValidator,
            this.mesdatabaseRequiredFieldValidator,
            this.pisoSalarialCustomValidator});
            // 
            // inicioVigenciaRequiredFieldValidator
            // 
            this.inicioVigenciaRequiredFieldValidator.ControlToValidate = this.inicioVigenciaTextBox;
            this.inicioVigenciaRequiredFieldValidator.CustomMessage = false;
            this.inicioVigenciaRequiredFieldValidator.Enabled = true;
            this.inicioVigenciaRequiredFieldValidator.ErrorMessage = "Vigência inicial deve ser informada.";
            // 
            // fimVigenciaRequiredFieldValidator
            // 
            this.fimVigenciaRequiredFieldValidator.ControlToValidate = this.fimVigenciaTextBox;
            this.fimVigenciaRequiredFieldValidator.CustomMessage = false;
            this.fimVigenciaRequiredFieldValidator.Enabled = true;
            this.fimVigenciaRequiredFieldValidator.ErrorMessage = "Vigência final deve ser informada.";
            // 
            // mesdatabaseRequiredFieldValidator
            // 
            this.mesdatabaseRequiredFieldValidator.ControlToValidate = null;
            this.mesdatabaseRequiredFieldValidator.CustomMessage = false;
            this.mesdatabaseRequiredFieldValidator.Enabled = true;
            this.mesdatabaseRequiredFieldValidator.ErrorMessage = "O mês data base não foi informado.";
            // 
            // pisoSalarialCustomValidator
            // 
            this.pisoSalarialCustomValidator.ControlToValidate = this.clausulasButton;
            this.pisoSalarialCustomValidator.CustomMessage = false;
            this.pisoSalarialCustomValidator.Enabled = false;
            this.pisoSalarialCustomValidator.ErrorMessage = "Para utilizar a base de cálculo \"Piso Salarial\" é necessário primeiro cadastrar p" +
                "isos salariais.";
            this.pisoSalarialCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.pisoSalarialCustomValidation);
            // 
            // SindicatoEmpregadosUserControl
            // 
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(520, 228);
            this.convecaoFormDataBinder.SetBindActions(this, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Retrieval | WK.Windows.Forms.DataBindActions.OnFormModified))));
            this.convecaoFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.convecaoFormDataBinder.SetBindProperty(this, null);
            this.Controls.Add(this.clausulasButton);
            this.Controls.Add(this.alterarConvencaoColetivaButton);
            this.Controls.Add(this.removeConvencaoColetivaButton);
            this.Controls.Add(this.adicionarConvencaoColetivaButton);
            this.Controls.Add(this.fimVigenciaTextBox);
            this.Controls.Add(this.inicioVigenciaTextBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.convencoesGrid);
            this.Name = "SindicatoEmpregadosUserControl";
            this.Size = new System.Drawing.Size(520, 229);
            ((System.ComponentModel.ISupportInitialize)(this.convencoesGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ConvencaoGrid convencoesGrid;
        private WK.Windows.Forms.WKGridColumn wkGridColumnInicio;
        private WK.Windows.Forms.WKGridColumn wkGridColumnFim;
        private System.Windows.Forms.Button clausulasButton;
        private System.Windows.Forms.Button alterarConvencaoColetivaButton;
        private System.Windows.Forms.Button removeConvencaoColetivaButton;
        private System.Windows.Forms.Button adicionarConvencaoColetivaButton;
        private WK.Windows.Forms.DataTextBox fimVigenciaTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private WK.Windows.Forms.DataTextBox inicioVigenciaTextBox;
        private WK.Windows.Forms.FormDataBinder convecaoFormDataBinder;
        private WK.Windows.Forms.ItensEditor convencoesColetivasEditor;
        private ELDETEC.Radar.Objetos.SindicatoEmpregados sindicatoEmpregados;
        private WK.Windows.Forms.Validators.FormValidator sindicatoEmpregadosFormValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator inicioVigenciaRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator fimVigenciaRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator mesdatabaseRequiredFieldValidator;
        private WK.Windows.Forms.Validators.CustomValidator pisoSalarialCustomValidator;

    }
}
