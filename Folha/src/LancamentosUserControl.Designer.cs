namespace Folha
{
    partial class LancamentosUserControl
    {
        private System.ComponentModel.IContainer components;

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
            this.lancamentosGroupBox = new System.Windows.Forms.GroupBox();
            this.lancamentosPanel = new WK.Windows.Forms.WKPanel();
            this.lancamentosGrid = new WK.Windows.Forms.WKGrid();
            this.tipoGradeGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.movimentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.vinculoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.cedenteGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.documentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.historicoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoLctoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.transacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.classificacoesPanel = new WK.Windows.Forms.WKPanel();
            this.removerLancamentoButton = new System.Windows.Forms.Button();
            this.alterarLancamentoButton = new System.Windows.Forms.Button();
            this.adicionarLancamentoButton = new System.Windows.Forms.Button();
            this.lancamentosTabControl = new WK.Windows.Forms.WKTabControl();
            this.lancamentoTabPage = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.tipoGradeComboBox = new ELDETEC.Radar.Folha.Windows.TipoGradeFinanceiroComboBox();
            this.tipoTransacaoComboBox = new ELDETEC.Windows.Forms.BaseEnumComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lancarTESRadioButton = new System.Windows.Forms.RadioButton();
            this.lancarPAGRadioButton = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.descricaoHistoricoLctoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descricaoDocumentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descricaoCedenteLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descricaoVinculoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.complementosLctoUserControl = new ELDETEC.Radar.Folha.Windows.ComplementosHistoricoUserControl();
            this.vinculoTextBox = new ELDETEC.Radar.Windows.VinculoTextBoxSelecaoMultipla();
            this.label7 = new System.Windows.Forms.Label();
            this.tipoMovimentoComboBox = new ELDETEC.Radar.Folha.Windows.TipoMovimentoComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cedenteLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.documentoTextBox = new ELDETEC.Radar.Windows.DocumentoTextBox();
            this.cedenteTextBox = new ELDETEC.Radar.Windows.PlanoContabilTextBox();
            this.historicoLctoTextBox = new ELDETEC.Radar.Windows.HistoricoTextBox();
            this.classificacaoTabPage = new System.Windows.Forms.TabPage();
            this.terceiroTextBox = new ELDETEC.Radar.Windows.TerceiroTextBoxSelecaoMultipla();
            this.sindicatoTextBox = new ELDETEC.Radar.Windows.SindicatoTextBoxSelecaoMultipla();
            this.descFilialLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.descricaoValorLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.removerClassButton = new System.Windows.Forms.Button();
            this.alterarClassButton = new System.Windows.Forms.Button();
            this.adicionarClassButton = new System.Windows.Forms.Button();
            this.descricaoClassificacaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.classificarLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.classificacaoGrid = new WK.Windows.Forms.WKGrid();
            this.contaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.classificacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descCtaGerencialLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descricaoContaLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.contaTextBox = new ELDETEC.Radar.Windows.PlanoContabilTextBox();
            this.centroCustoTextBox = new ELDETEC.Radar.Windows.CentroCustoTextBoxSelecaoMultipla();
            this.departamentoTextBox = new ELDETEC.Radar.Windows.DepartamentoTextBoxSelecaoMultipla();
            this.empregadoTextBox = new ELDETEC.Radar.Windows.FuncionarioSelecaoTextBox();
            this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBoxSelecaoMultipla();
            this.valorContabilTextBox = new ELDETEC.Radar.Folha.Windows.ValorContabilTextBox();
            this.dalteRelrencialTextBox = new RateioGerencialTextBox();
            this.historicoClassGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.complementoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.lancamentoFNItensEditor = new WK.Windows.Forms.ItensEditor();
            this.lancamentoFNFormValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.tipoGradeCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.tipoMovimentoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.tipoTransacaoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.cedenteRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.documentoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.historicoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.lctoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.classificacaoFormValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.valorRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.contaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.historicoClassRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.funcionariosSelecionadosFiliaisInativascustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.itemClassificacaoItensEditor = new WK.Windows.Forms.ItensEditor();
            this.filialRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.vinculoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.lancamentosGroupBox.SuspendLayout();
            this.lancamentosPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lancamentosGrid)).BeginInit();
            this.classificacoesPanel.SuspendLayout();
            this.lancamentosTabControl.SuspendLayout();
            this.lancamentoTabPage.SuspendLayout();
            this.classificacaoTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.classificacaoGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lancamentosGroupBox
            // 
            this.lancamentosGroupBox.Controls.Add(this.lancamentosPanel);
            this.lancamentosGroupBox.Controls.Add(this.horzSplitter);
            this.lancamentosGroupBox.Controls.Add(this.classificacoesPanel);
            this.lancamentosGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lancamentosGroupBox.Location = new System.Drawing.Point(0, 5);
            this.lancamentosGroupBox.Name = "lancamentosGroupBox";
            this.lancamentosGroupBox.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lancamentosGroupBox.Size = new System.Drawing.Size(700, 674);
            this.lancamentosGroupBox.TabIndex = 2;
            this.lancamentosGroupBox.TabStop = false;
            this.lancamentosGroupBox.Text = "Lançamentos";
            // 
            // lancamentosPanel
            // 
            this.lancamentosPanel.Controls.Add(this.lancamentosGrid);
            this.lancamentosPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lancamentosPanel.Location = new System.Drawing.Point(3, 18);
            this.lancamentosPanel.Name = "lancamentosPanel";
            this.lancamentosPanel.Size = new System.Drawing.Size(694, 327);
            this.lancamentosPanel.TabIndex = 6;
            // 
            // lancamentosGrid
            // 
            this.lancamentosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lancamentosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.tipoGradeGridColumn,
            this.movimentoGridColumn,
            this.vinculoGridColumn,
            this.cedenteGridColumn,
            this.documentoGridColumn,
            this.historicoGridColumn,
            this.tipoLctoGridColumn,
            this.transacaoGridColumn});
            this.lancamentosGrid.Location = new System.Drawing.Point(6, 1);
            this.lancamentosGrid.Name = "lancamentosGrid";
            this.lancamentosGrid.Size = new System.Drawing.Size(682, 323);
            this.lancamentosGrid.TabIndex = 0;
            this.lancamentosGrid.TabStop = false;
            this.lancamentosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.lancamentosGrid_LoadCellStyle);
            // 
            // tipoGradeGridColumn
            // 
            this.tipoGradeGridColumn.DefaultWidth = 110;
            this.tipoGradeGridColumn.MappingName = "Tipo";
            this.tipoGradeGridColumn.Text = "Classificar por";
            // 
            // movimentoGridColumn
            // 
            this.movimentoGridColumn.DefaultWidth = 150;
            this.movimentoGridColumn.MappingName = "TipoMovimento";
            this.movimentoGridColumn.Text = "Movimento";
            // 
            // vinculoGridColumn
            // 
            this.vinculoGridColumn.MappingName = null;
            this.vinculoGridColumn.Text = "Vínculo";
            // 
            // cedenteGridColumn
            // 
            this.cedenteGridColumn.MappingName = null;
            this.cedenteGridColumn.Text = "Conta";
            // 
            // documentoGridColumn
            // 
            this.documentoGridColumn.MappingName = null;
            this.documentoGridColumn.Text = "Documento";
            // 
            // historicoGridColumn
            // 
            this.historicoGridColumn.MappingName = null;
            this.historicoGridColumn.Text = "Histórico";
            // 
            // tipoLctoGridColumn
            // 
            this.tipoLctoGridColumn.MappingName = null;
            this.tipoLctoGridColumn.Text = "Tipo";
            // 
            // transacaoGridColumn
            // 
            this.transacaoGridColumn.MappingName = null;
            this.transacaoGridColumn.Text = "Transação";
            // 
            // horzSplitter
            // 
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.horzSplitter.Location = new System.Drawing.Point(3, 345);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(694, 3);
            this.horzSplitter.TabIndex = 0;
            this.horzSplitter.TabStop = false;
            // 
            // classificacoesPanel
            // 
            this.classificacoesPanel.Controls.Add(this.removerLancamentoButton);
            this.classificacoesPanel.Controls.Add(this.alterarLancamentoButton);
            this.classificacoesPanel.Controls.Add(this.adicionarLancamentoButton);
            this.classificacoesPanel.Controls.Add(this.lancamentosTabControl);
            this.classificacoesPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.classificacoesPanel.Location = new System.Drawing.Point(3, 348);
            this.classificacoesPanel.Name = "classificacoesPanel";
            this.classificacoesPanel.Size = new System.Drawing.Size(694, 323);
            this.classificacoesPanel.TabIndex = 4;
            // 
            // removerLancamentoButton
            // 
            this.removerLancamentoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removerLancamentoButton.Location = new System.Drawing.Point(612, 295);
            this.removerLancamentoButton.Name = "removerLancamentoButton";
            this.removerLancamentoButton.Size = new System.Drawing.Size(75, 23);
            this.removerLancamentoButton.TabIndex = 3;
            this.removerLancamentoButton.Text = "Remover";
            // 
            // alterarLancamentoButton
            // 
            this.alterarLancamentoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.alterarLancamentoButton.Location = new System.Drawing.Point(532, 295);
            this.alterarLancamentoButton.Name = "alterarLancamentoButton";
            this.alterarLancamentoButton.Size = new System.Drawing.Size(75, 23);
            this.alterarLancamentoButton.TabIndex = 2;
            this.alterarLancamentoButton.Text = "Alterar";
            // 
            // adicionarLancamentoButton
            // 
            this.adicionarLancamentoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.adicionarLancamentoButton.Location = new System.Drawing.Point(452, 295);
            this.adicionarLancamentoButton.Name = "adicionarLancamentoButton";
            this.adicionarLancamentoButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarLancamentoButton.TabIndex = 1;
            this.adicionarLancamentoButton.Text = "Adicionar";
            // 
            // lancamentosTabControl
            // 
            this.lancamentosTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lancamentosTabControl.Controls.Add(this.lancamentoTabPage);
            this.lancamentosTabControl.Controls.Add(this.classificacaoTabPage);
            this.lancamentosTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.lancamentosTabControl.Location = new System.Drawing.Point(1, 0);
            this.lancamentosTabControl.Name = "lancamentosTabControl";
            this.lancamentosTabControl.SelectedIndex = 0;
            this.lancamentosTabControl.Size = new System.Drawing.Size(692, 289);
            this.lancamentosTabControl.TabIndex = 0;
            this.lancamentosTabControl.TabStop = false;
            // 
            // lancamentoTabPage
            // 
            this.lancamentoTabPage.Controls.Add(this.label2);
            this.lancamentoTabPage.Controls.Add(this.tipoGradeComboBox);
            this.lancamentoTabPage.Controls.Add(this.tipoTransacaoComboBox);
            this.lancamentoTabPage.Controls.Add(this.label15);
            this.lancamentoTabPage.Controls.Add(this.lancarTESRadioButton);
            this.lancamentoTabPage.Controls.Add(this.lancarPAGRadioButton);
            this.lancamentoTabPage.Controls.Add(this.label12);
            this.lancamentoTabPage.Controls.Add(this.descricaoHistoricoLctoLabel);
            this.lancamentoTabPage.Controls.Add(this.descricaoDocumentoLabel);
            this.lancamentoTabPage.Controls.Add(this.descricaoCedenteLabel);
            this.lancamentoTabPage.Controls.Add(this.descricaoVinculoLabel);
            this.lancamentoTabPage.Controls.Add(this.complementosLctoUserControl);
            this.lancamentoTabPage.Controls.Add(this.vinculoTextBox);
            this.lancamentoTabPage.Controls.Add(this.label7);
            this.lancamentoTabPage.Controls.Add(this.tipoMovimentoComboBox);
            this.lancamentoTabPage.Controls.Add(this.label6);
            this.lancamentoTabPage.Controls.Add(this.label4);
            this.lancamentoTabPage.Controls.Add(this.label3);
            this.lancamentoTabPage.Controls.Add(this.cedenteLabel);
            this.lancamentoTabPage.Controls.Add(this.label1);
            this.lancamentoTabPage.Controls.Add(this.documentoTextBox);
            this.lancamentoTabPage.Controls.Add(this.cedenteTextBox);
            this.lancamentoTabPage.Controls.Add(this.historicoLctoTextBox);
            this.lancamentoTabPage.Location = new System.Drawing.Point(4, 22);
            this.lancamentoTabPage.Name = "lancamentoTabPage";
            this.lancamentoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.lancamentoTabPage.Size = new System.Drawing.Size(684, 263);
            this.lancamentoTabPage.TabIndex = 0;
            this.lancamentoTabPage.Text = "Lançamento";
            this.lancamentoTabPage.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Classificar por:";
            // 
            // tipoGradeComboBox
            // 
            this.tipoGradeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoGradeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoGradeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoGradeComboBox.Filtro = new string[0];
            this.tipoGradeComboBox.FormattingEnabled = true;
            this.tipoGradeComboBox.Location = new System.Drawing.Point(100, 35);
            this.tipoGradeComboBox.Name = "tipoGradeComboBox";
            this.tipoGradeComboBox.Size = new System.Drawing.Size(132, 21);
            this.tipoGradeComboBox.TabIndex = 3;
            this.tipoGradeComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoGradeComboBox_SelectedIndexChanged);
            // 
            // tipoTransacaoComboBox
            // 
            this.tipoTransacaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoTransacaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoTransacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoTransacaoComboBox.Enabled = false;
            this.tipoTransacaoComboBox.Filtro = new string[0];
            this.tipoTransacaoComboBox.FormattingEnabled = true;
            this.tipoTransacaoComboBox.Location = new System.Drawing.Point(100, 124);
            this.tipoTransacaoComboBox.Name = "tipoTransacaoComboBox";
            this.tipoTransacaoComboBox.Size = new System.Drawing.Size(225, 21);
            this.tipoTransacaoComboBox.TabIndex = 11;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 129);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(61, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "Transação:";
            // 
            // lancarTESRadioButton
            // 
            this.lancarTESRadioButton.AutoSize = true;
            this.lancarTESRadioButton.Location = new System.Drawing.Point(100, 104);
            this.lancarTESRadioButton.Name = "lancarTESRadioButton";
            this.lancarTESRadioButton.Size = new System.Drawing.Size(75, 17);
            this.lancarTESRadioButton.TabIndex = 9;
            this.lancarTESRadioButton.Text = "Tesouraria";
            this.lancarTESRadioButton.UseVisualStyleBackColor = true;
            this.lancarTESRadioButton.CheckedChanged += new System.EventHandler(this.LancarEmChecked);
            // 
            // lancarPAGRadioButton
            // 
            this.lancarPAGRadioButton.AutoSize = true;
            this.lancarPAGRadioButton.Checked = true;
            this.lancarPAGRadioButton.Location = new System.Drawing.Point(100, 85);
            this.lancarPAGRadioButton.Name = "lancarPAGRadioButton";
            this.lancarPAGRadioButton.Size = new System.Drawing.Size(98, 17);
            this.lancarPAGRadioButton.TabIndex = 8;
            this.lancarPAGRadioButton.TabStop = true;
            this.lancarPAGRadioButton.Text = "Contas a Pagar";
            this.lancarPAGRadioButton.UseVisualStyleBackColor = true;
            this.lancarPAGRadioButton.CheckedChanged += new System.EventHandler(this.LancarEmChecked);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 91);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "Tipo:";
            // 
            // descricaoHistoricoLctoLabel
            // 
            this.descricaoHistoricoLctoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoHistoricoLctoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoHistoricoLctoLabel.Location = new System.Drawing.Point(193, 205);
            this.descricaoHistoricoLctoLabel.Name = "descricaoHistoricoLctoLabel";
            this.descricaoHistoricoLctoLabel.Size = new System.Drawing.Size(435, 13);
            this.descricaoHistoricoLctoLabel.TabIndex = 20;
            // 
            // descricaoDocumentoLabel
            // 
            this.descricaoDocumentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoDocumentoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoDocumentoLabel.Location = new System.Drawing.Point(193, 181);
            this.descricaoDocumentoLabel.Name = "descricaoDocumentoLabel";
            this.descricaoDocumentoLabel.Size = new System.Drawing.Size(435, 13);
            this.descricaoDocumentoLabel.TabIndex = 17;
            // 
            // descricaoCedenteLabel
            // 
            this.descricaoCedenteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoCedenteLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoCedenteLabel.Location = new System.Drawing.Point(193, 157);
            this.descricaoCedenteLabel.Name = "descricaoCedenteLabel";
            this.descricaoCedenteLabel.Size = new System.Drawing.Size(435, 13);
            this.descricaoCedenteLabel.TabIndex = 14;
            // 
            // descricaoVinculoLabel
            // 
            this.descricaoVinculoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoVinculoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoVinculoLabel.Location = new System.Drawing.Point(193, 68);
            this.descricaoVinculoLabel.Name = "descricaoVinculoLabel";
            this.descricaoVinculoLabel.Size = new System.Drawing.Size(435, 13);
            this.descricaoVinculoLabel.TabIndex = 6;
            // 
            // complementosLctoUserControl
            // 
            this.complementosLctoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.complementosLctoUserControl.Filtro = new string[0];
            this.complementosLctoUserControl.Location = new System.Drawing.Point(100, 223);
            this.complementosLctoUserControl.Name = "complementosLctoUserControl";
            this.complementosLctoUserControl.OcultarComplementosContabil = false;
            this.complementosLctoUserControl.OcultarComplementosFilial = false;
            this.complementosLctoUserControl.OcultarComplementosFinanceiro = false;
            this.complementosLctoUserControl.Size = new System.Drawing.Size(528, 25);
            this.complementosLctoUserControl.TabIndex = 22;
            // 
            // vinculoTextBox
            // 
            this.vinculoTextBox.DescricaoLabel = this.descricaoVinculoLabel;
            this.vinculoTextBox.GeneroMasculino = true;
            this.vinculoTextBox.Location = new System.Drawing.Point(100, 62);
            this.vinculoTextBox.Name = "vinculoTextBox";
            this.vinculoTextBox.Size = new System.Drawing.Size(86, 20);
            this.vinculoTextBox.TabIndex = 5;
            this.vinculoTextBox.TemBotaoF4 = true;
            this.vinculoTextBox.ZeroComoTodos = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Vínculo:";
            // 
            // tipoMovimentoComboBox
            // 
            this.tipoMovimentoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoMovimentoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoMovimentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMovimentoComboBox.Filtro = new string[0];
            this.tipoMovimentoComboBox.FormattingEnabled = true;
            this.tipoMovimentoComboBox.Location = new System.Drawing.Point(100, 8);
            this.tipoMovimentoComboBox.Name = "tipoMovimentoComboBox";
            this.tipoMovimentoComboBox.Size = new System.Drawing.Size(451, 21);
            this.tipoMovimentoComboBox.TabIndex = 1;
            this.tipoMovimentoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoMovimentoComboBox_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 229);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Complemento:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 205);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Histórico:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 181);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Documento:";
            // 
            // cedenteLabel
            // 
            this.cedenteLabel.AutoSize = true;
            this.cedenteLabel.Location = new System.Drawing.Point(10, 157);
            this.cedenteLabel.Name = "cedenteLabel";
            this.cedenteLabel.Size = new System.Drawing.Size(50, 13);
            this.cedenteLabel.TabIndex = 12;
            this.cedenteLabel.Text = "Cedente:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Movimento:";
            // 
            // documentoTextBox
            // 
            this.documentoTextBox.DescricaoLabel = this.descricaoDocumentoLabel;
            this.documentoTextBox.FilialTextBox = null;
            this.documentoTextBox.GeneroMasculino = true;
            this.documentoTextBox.IdFilial = ((ushort)(0));
            this.documentoTextBox.Location = new System.Drawing.Point(100, 173);
            this.documentoTextBox.Name = "documentoTextBox";
            this.documentoTextBox.Size = new System.Drawing.Size(86, 20);
            this.documentoTextBox.TabIndex = 16;
            // 
            // cedenteTextBox
            // 
            this.cedenteTextBox.DescricaoLabel = this.descricaoCedenteLabel;
            this.cedenteTextBox.GeneroMasculino = true;
            this.cedenteTextBox.Location = new System.Drawing.Point(100, 149);
            this.cedenteTextBox.Name = "cedenteTextBox";
            this.cedenteTextBox.Size = new System.Drawing.Size(86, 20);
            this.cedenteTextBox.TabIndex = 13;
            // 
            // historicoLctoTextBox
            // 
            this.historicoLctoTextBox.DescricaoLabel = this.descricaoHistoricoLctoLabel;
            this.historicoLctoTextBox.GeneroMasculino = true;
            this.historicoLctoTextBox.Location = new System.Drawing.Point(100, 197);
            this.historicoLctoTextBox.MaxLength = 5;
            this.historicoLctoTextBox.Name = "historicoLctoTextBox";
            this.historicoLctoTextBox.Size = new System.Drawing.Size(86, 20);
            this.historicoLctoTextBox.TabIndex = 19;
            this.historicoLctoTextBox.RegistroChanged += new System.EventHandler(this.historicoLctoTextBox_RegistroChanged);
            // 
            // classificacaoTabPage
            // 
            this.classificacaoTabPage.Controls.Add(this.terceiroTextBox);
            this.classificacaoTabPage.Controls.Add(this.sindicatoTextBox);
            this.classificacaoTabPage.Controls.Add(this.descFilialLabel);
            this.classificacaoTabPage.Controls.Add(this.label11);
            this.classificacaoTabPage.Controls.Add(this.descricaoValorLabel);
            this.classificacaoTabPage.Controls.Add(this.label9);
            this.classificacaoTabPage.Controls.Add(this.removerClassButton);
            this.classificacaoTabPage.Controls.Add(this.alterarClassButton);
            this.classificacaoTabPage.Controls.Add(this.adicionarClassButton);
            this.classificacaoTabPage.Controls.Add(this.descricaoClassificacaoLabel);
            this.classificacaoTabPage.Controls.Add(this.classificarLabel);
            this.classificacaoTabPage.Controls.Add(this.label5);
            this.classificacaoTabPage.Controls.Add(this.label10);
            this.classificacaoTabPage.Controls.Add(this.classificacaoGrid);
            this.classificacaoTabPage.Controls.Add(this.descCtaGerencialLabel);
            this.classificacaoTabPage.Controls.Add(this.descricaoContaLabel);
            this.classificacaoTabPage.Controls.Add(this.contaTextBox);
            this.classificacaoTabPage.Controls.Add(this.centroCustoTextBox);
            this.classificacaoTabPage.Controls.Add(this.departamentoTextBox);
            this.classificacaoTabPage.Controls.Add(this.empregadoTextBox);
            this.classificacaoTabPage.Controls.Add(this.filialTextBox);
            this.classificacaoTabPage.Controls.Add(this.valorContabilTextBox);
            this.classificacaoTabPage.Controls.Add(this.dalteRelrencialTextBox);
            this.classificacaoTabPage.Location = new System.Drawing.Point(4, 22);
            this.classificacaoTabPage.Name = "classificacaoTabPage";
            this.classificacaoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.classificacaoTabPage.Size = new System.Drawing.Size(684, 263);
            this.classificacaoTabPage.TabIndex = 1;
            this.classificacaoTabPage.Text = "Classificação";
            this.classificacaoTabPage.UseVisualStyleBackColor = true;
            // 
            // terceiroTextBox
            // 
            this.terceiroTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.terceiroTextBox.DescricaoLabel = null;
            this.terceiroTextBox.Filtro = null;
            this.terceiroTextBox.GeneroMasculino = true;
            this.terceiroTextBox.Location = new System.Drawing.Point(114, 152);
            this.terceiroTextBox.Name = "terceiroTextBox";
            this.terceiroTextBox.Size = new System.Drawing.Size(80, 20);
            this.terceiroTextBox.TabIndex = 22;
            this.terceiroTextBox.TemBotaoF4 = true;
            this.terceiroTextBox.ZeroComoTodos = false;
            // 
            // sindicatoTextBox
            // 
            this.sindicatoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sindicatoTextBox.DescricaoLabel = null;
            this.sindicatoTextBox.GeneroMasculino = false;
            this.sindicatoTextBox.Location = new System.Drawing.Point(114, 152);
            this.sindicatoTextBox.Name = "sindicatoTextBox";
            this.sindicatoTextBox.Size = new System.Drawing.Size(80, 20);
            this.sindicatoTextBox.TabIndex = 3;
            this.sindicatoTextBox.TemBotaoF4 = true;
            this.sindicatoTextBox.ZeroComoTodos = true;
            // 
            // descFilialLabel
            // 
            this.descFilialLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.descFilialLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descFilialLabel.Location = new System.Drawing.Point(203, 207);
            this.descFilialLabel.Name = "descFilialLabel";
            this.descFilialLabel.Size = new System.Drawing.Size(130, 16);
            this.descFilialLabel.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 207);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "Filial:";
            // 
            // descricaoValorLabel
            // 
            this.descricaoValorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoValorLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoValorLabel.Location = new System.Drawing.Point(495, 159);
            this.descricaoValorLabel.Name = "descricaoValorLabel";
            this.descricaoValorLabel.Size = new System.Drawing.Size(183, 16);
            this.descricaoValorLabel.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(372, 159);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Valor:";
            // 
            // removerClassButton
            // 
            this.removerClassButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removerClassButton.Location = new System.Drawing.Point(604, 232);
            this.removerClassButton.Name = "removerClassButton";
            this.removerClassButton.Size = new System.Drawing.Size(75, 23);
            this.removerClassButton.TabIndex = 21;
            this.removerClassButton.Text = "Remover";
            // 
            // alterarClassButton
            // 
            this.alterarClassButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.alterarClassButton.Location = new System.Drawing.Point(524, 232);
            this.alterarClassButton.Name = "alterarClassButton";
            this.alterarClassButton.Size = new System.Drawing.Size(75, 23);
            this.alterarClassButton.TabIndex = 20;
            this.alterarClassButton.Text = "Alterar";
            // 
            // adicionarClassButton
            // 
            this.adicionarClassButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.adicionarClassButton.Location = new System.Drawing.Point(444, 232);
            this.adicionarClassButton.Name = "adicionarClassButton";
            this.adicionarClassButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarClassButton.TabIndex = 19;
            this.adicionarClassButton.Text = "Adicionar";
            // 
            // descricaoClassificacaoLabel
            // 
            this.descricaoClassificacaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.descricaoClassificacaoLabel.Location = new System.Drawing.Point(203, 159);
            this.descricaoClassificacaoLabel.Name = "descricaoClassificacaoLabel";
            this.descricaoClassificacaoLabel.Size = new System.Drawing.Size(158, 16);
            this.descricaoClassificacaoLabel.TabIndex = 6;
            // 
            // classificarLabel
            // 
            this.classificarLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.classificarLabel.AutoSize = true;
            this.classificarLabel.Location = new System.Drawing.Point(8, 159);
            this.classificarLabel.Name = "classificarLabel";
            this.classificarLabel.Size = new System.Drawing.Size(86, 13);
            this.classificarLabel.TabIndex = 1;
            this.classificarLabel.Text = "Centro de Custo:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(350, 183);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Gerencial:";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 183);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Conta:";
            // 
            // classificacaoGrid
            // 
            this.classificacaoGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.classificacaoGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.contaGridColumn,
            this.classificacaoGridColumn,
            this.filialGridColumn,
            this.valorGridColumn});
            this.classificacaoGrid.Location = new System.Drawing.Point(8, 8);
            this.classificacaoGrid.Name = "classificacaoGrid";
            this.classificacaoGrid.Size = new System.Drawing.Size(670, 135);
            this.classificacaoGrid.TabIndex = 0;
            this.classificacaoGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.classificacaoGrid_LoadCellStyle);
            // 
            // contaGridColumn
            // 
            this.contaGridColumn.MappingName = null;
            this.contaGridColumn.Text = "Conta";
            // 
            // classificacaoGridColumn
            // 
            this.classificacaoGridColumn.MappingName = null;
            this.classificacaoGridColumn.Text = "Classificar Por";
            // 
            // filialGridColumn
            // 
            this.filialGridColumn.MappingName = null;
            this.filialGridColumn.Text = "Filial";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.MappingName = null;
            this.valorGridColumn.Text = "Valor";
            // 
            // descCtaGerencialLabel
            // 
            this.descCtaGerencialLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descCtaGerencialLabel.Location = new System.Drawing.Point(510, 184);
            this.descCtaGerencialLabel.Name = "descCtaGerencialLabel";
            this.descCtaGerencialLabel.Size = new System.Drawing.Size(167, 16);
            this.descCtaGerencialLabel.TabIndex = 15;
            // 
            // descricaoContaLabel
            // 
            this.descricaoContaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.descricaoContaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoContaLabel.Location = new System.Drawing.Point(203, 183);
            this.descricaoContaLabel.Name = "descricaoContaLabel";
            this.descricaoContaLabel.Size = new System.Drawing.Size(141, 16);
            this.descricaoContaLabel.TabIndex = 12;
            // 
            // contaTextBox
            // 
            this.contaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.contaTextBox.DescricaoLabel = this.descricaoContaLabel;
            this.contaTextBox.GeneroMasculino = true;
            this.contaTextBox.Location = new System.Drawing.Point(114, 176);
            this.contaTextBox.Name = "contaTextBox";
            this.contaTextBox.Size = new System.Drawing.Size(80, 20);
            this.contaTextBox.TabIndex = 11;
            this.contaTextBox.RegistroChanged += new System.EventHandler(this.contaTextBox_RegistroChanged);
            // 
            // centroCustoTextBox
            // 
            this.centroCustoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.centroCustoTextBox.DescricaoLabel = null;
            this.centroCustoTextBox.GeneroMasculino = true;
            this.centroCustoTextBox.Location = new System.Drawing.Point(114, 152);
            this.centroCustoTextBox.Name = "centroCustoTextBox";
            this.centroCustoTextBox.Size = new System.Drawing.Size(80, 20);
            this.centroCustoTextBox.TabIndex = 4;
            this.centroCustoTextBox.TemBotaoF4 = true;
            this.centroCustoTextBox.ZeroComoTodos = true;
            // 
            // departamentoTextBox
            // 
            this.departamentoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.departamentoTextBox.DescricaoLabel = null;
            this.departamentoTextBox.GeneroMasculino = true;
            this.departamentoTextBox.Location = new System.Drawing.Point(114, 152);
            this.departamentoTextBox.Name = "departamentoTextBox";
            this.departamentoTextBox.Size = new System.Drawing.Size(80, 20);
            this.departamentoTextBox.TabIndex = 5;
            this.departamentoTextBox.TemBotaoF4 = true;
            this.departamentoTextBox.ZeroComoTodos = true;
            // 
            // empregadoTextBox
            // 
            this.empregadoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.empregadoTextBox.FilialTextBox = null;
            this.empregadoTextBox.GeneroMasculino = true;
            this.empregadoTextBox.Location = new System.Drawing.Point(114, 152);
            this.empregadoTextBox.Name = "empregadoTextBox";
            this.empregadoTextBox.Size = new System.Drawing.Size(80, 20);
            this.empregadoTextBox.TabIndex = 2;
            this.empregadoTextBox.ValidarDemitidos = false;
            this.empregadoTextBox.ZeroComoTodos = true;
            // 
            // filialTextBox
            // 
            this.filialTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.filialTextBox.DescricaoLabel = this.descFilialLabel;
            this.filialTextBox.GeneroMasculino = false;
            this.filialTextBox.Location = new System.Drawing.Point(114, 200);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.Size = new System.Drawing.Size(80, 20);
            this.filialTextBox.SomenteMatriz = false;
            this.filialTextBox.TabIndex = 17;
            this.filialTextBox.TemBotaoF4 = true;
            this.filialTextBox.ZeroComoTodos = true;
            this.filialTextBox.RegistroChanged += new System.EventHandler(this.filialTextBox_RegistroChanged);
            // 
            // valorContabilTextBox
            // 
            this.valorContabilTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.valorContabilTextBox.DescricaoLabel = this.descricaoValorLabel;
            this.valorContabilTextBox.GeneroMasculino = true;
            this.valorContabilTextBox.Location = new System.Drawing.Point(417, 152);
            this.valorContabilTextBox.Name = "valorContabilTextBox";
            this.valorContabilTextBox.Size = new System.Drawing.Size(71, 20);
            this.valorContabilTextBox.TabIndex = 8;
            // 
            // dalteRelrencialTextBox
            // 
            this.dalteRelrencialTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dalteRelrencialTextBox.DescricaoLabel = this.descCtaGerencialLabel;
            this.dalteRelrencialTextBox.GeneroMasculino = true;
            this.dalteRelrencialTextBox.Location = new System.Drawing.Point(417, 177);
            this.dalteRelrencialTextBox.Name = "dalteRelrencialTextBox";
            this.dalteRelrencialTextBox.Size = new System.Drawing.Size(71, 20);
            this.dalteRelrencialTextBox.TabIndex = 14;
            // 
            // historicoClassGridColumn
            // 
            this.historicoClassGridColumn.MappingName = null;
            this.historicoClassGridColumn.Text = "Histórico";
            // 
            // complementoGridColumn
            // 
            this.complementoGridColumn.MappingName = null;
            this.complementoGridColumn.Text = "Complemento";
            // 
            // lancamentoFNItensEditor
            // 
            this.lancamentoFNItensEditor.AdicionarButton = null;
            this.lancamentoFNItensEditor.AlterarButton = null;
            this.lancamentoFNItensEditor.Grid = null;
            this.lancamentoFNItensEditor.RemoverButton = null;
            this.lancamentoFNItensEditor.TipoDadoEdicao = null;
            // 
            // lancamentoFNFormValidator
            // 
            this.lancamentoFNFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.tipoGradeCompareValidator,
            this.tipoMovimentoCompareValidator,
            this.tipoTransacaoCompareValidator,
            this.cedenteRequiredFieldValidator,
            this.documentoRequiredFieldValidator,
            this.historicoRequiredFieldValidator,
            this.lctoCustomValidator});
            // 
            // tipoGradeCompareValidator
            // 
            this.tipoGradeCompareValidator.ControlToValidate = this.tipoGradeComboBox;
            this.tipoGradeCompareValidator.CustomMessage = false;
            this.tipoGradeCompareValidator.Enabled = true;
            this.tipoGradeCompareValidator.ErrorMessage = "O campo 'Classificar por' deve ser informado";
            this.tipoGradeCompareValidator.ValorComparacao = "(Nenhum)";
            // 
            // tipoMovimentoCompareValidator
            // 
            this.tipoMovimentoCompareValidator.ControlToValidate = this.tipoMovimentoComboBox;
            this.tipoMovimentoCompareValidator.CustomMessage = false;
            this.tipoMovimentoCompareValidator.Enabled = true;
            this.tipoMovimentoCompareValidator.ErrorMessage = "O campo Tipo Movimento não pode ser Nenhum";
            this.tipoMovimentoCompareValidator.ValorComparacao = "(Nenhum)";
            // 
            // tipoTransacaoCompareValidator
            // 
            this.tipoTransacaoCompareValidator.ControlToValidate = this.tipoTransacaoComboBox;
            this.tipoTransacaoCompareValidator.CustomMessage = false;
            this.tipoTransacaoCompareValidator.Enabled = false;
            this.tipoTransacaoCompareValidator.ErrorMessage = "O campo Tipo Transação não pode ser Nenhum";
            this.tipoTransacaoCompareValidator.ValorComparacao = "(Nenhum)";
            // 
            // cedenteRequiredFieldValidator
            // 
            this.cedenteRequiredFieldValidator.ControlToValidate = this.cedenteTextBox;
            this.cedenteRequiredFieldValidator.CustomMessage = false;
            this.cedenteRequiredFieldValidator.Enabled = true;
            this.cedenteRequiredFieldValidator.ErrorMessage = "O campo Cedente deve ser informado.";
            // 
            // documentoRequiredFieldValidator
            // 
            this.documentoRequiredFieldValidator.ControlToValidate = this.documentoTextBox;
            this.documentoRequiredFieldValidator.CustomMessage = false;
            this.documentoRequiredFieldValidator.Enabled = false;
            this.documentoRequiredFieldValidator.ErrorMessage = "O campo Documento deve ser informado.";
            // 
            // historicoRequiredFieldValidator
            // 
            this.historicoRequiredFieldValidator.ControlToValidate = this.historicoLctoTextBox;
            this.historicoRequiredFieldValidator.CustomMessage = false;
            this.historicoRequiredFieldValidator.Enabled = true;
            this.historicoRequiredFieldValidator.ErrorMessage = "O campo Histórico é obrigatório";
            // 
            // lctoCustomValidator
            // 
            this.lctoCustomValidator.ControlToValidate = this.classificacaoTabPage;
            this.lctoCustomValidator.CustomMessage = false;
            this.lctoCustomValidator.Enabled = true;
            this.lctoCustomValidator.ErrorMessage = "Pelo menos uma classificação deve ser informada.";
            this.lctoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.lctoCustomValidator_CustomValidation);
            // 
            // classificacaoFormValidator
            // 
            this.classificacaoFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.valorRequiredFieldValidator,
            this.contaRequiredFieldValidator,
            this.historicoClassRequiredFieldValidator,
            this.funcionariosSelecionadosFiliaisInativascustomValidator,
            this.tipoGradeCompareValidator});
            // 
            // valorRequiredFieldValidator
            // 
            this.valorRequiredFieldValidator.ControlToValidate = this.valorContabilTextBox;
            this.valorRequiredFieldValidator.CustomMessage = false;
            this.valorRequiredFieldValidator.Enabled = true;
            this.valorRequiredFieldValidator.ErrorMessage = "O campo Valor deve ser informado.";
            // 
            // contaRequiredFieldValidator
            // 
            this.contaRequiredFieldValidator.ControlToValidate = this.contaTextBox;
            this.contaRequiredFieldValidator.CustomMessage = false;
            this.contaRequiredFieldValidator.Enabled = true;
            this.contaRequiredFieldValidator.ErrorMessage = "O campo Conta deve ser informado.";
            // 
            // historicoClassRequiredFieldValidator
            // 
            this.historicoClassRequiredFieldValidator.ControlToValidate = null;
            this.historicoClassRequiredFieldValidator.CustomMessage = false;
            this.historicoClassRequiredFieldValidator.Enabled = false;
            this.historicoClassRequiredFieldValidator.ErrorMessage = "O campo Histórico deve ser informado.";
            // 
            // funcionariosSelecionadosFiliaisInativascustomValidator
            // 
            this.funcionariosSelecionadosFiliaisInativascustomValidator.ControlToValidate = this.empregadoTextBox;
            this.funcionariosSelecionadosFiliaisInativascustomValidator.CustomMessage = true;
            this.funcionariosSelecionadosFiliaisInativascustomValidator.Enabled = true;
            this.funcionariosSelecionadosFiliaisInativascustomValidator.ErrorMessage = "fake";
            // 
            // itemClassificacaoItensEditor
            // 
            this.itemClassificacaoItensEditor.AdicionarButton = null;
            this.itemClassificacaoItensEditor.AlterarButton = null;
            this.itemClassificacaoItensEditor.Grid = null;
            this.itemClassificacaoItensEditor.RemoverButton = null;
            this.itemClassificacaoItensEditor.TipoDadoEdicao = null;
            // 
            // filialRequiredFieldValidator
            // 
            this.filialRequiredFieldValidator.ControlToValidate = this.filialTextBox;
            this.filialRequiredFieldValidator.CustomMessage = false;
            this.filialRequiredFieldValidator.Enabled = true;
            this.filialRequiredFieldValidator.ErrorMessage = "O campo Filial deve ser informado.";
            // 
            // vinculoRequiredFieldValidator
            // 
            this.vinculoRequiredFieldValidator.ControlToValidate = this.vinculoTextBox;
            this.vinculoRequiredFieldValidator.CustomMessage = false;
            this.vinculoRequiredFieldValidator.Enabled = true;
            this.vinculoRequiredFieldValidator.ErrorMessage = "O campo Vínculo deve ser informado.";
            // 
            // LancamentosUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.lancamentosGroupBox);
            this.MinimumSize = new System.Drawing.Size(700, 485);
            this.Name = "LancamentosUserControl";
            this.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.Size = new System.Drawing.Size(700, 679);
            this.lancamentosGroupBox.ResumeLayout(false);
            this.lancamentosPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lancamentosGrid)).EndInit();
            this.classificacoesPanel.ResumeLayout(false);
            this.lancamentosTabControl.ResumeLayout(false);
            this.lancamentoTabPage.ResumeLayout(false);
            this.lancamentoTabPage.PerformLayout();
            this.classificacaoTabPage.ResumeLayout(false);
            this.classificacaoTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.classificacaoGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox lancamentosGroupBox;
        private WK.Windows.Forms.WKGrid lancamentosGrid;
        private WK.Windows.Forms.WKGridColumn contaGridColumn;
        private WK.Windows.Forms.WKGridColumn classificacaoGridColumn;
        private WK.Windows.Forms.WKGridColumn movimentoGridColumn;
        private WK.Windows.Forms.WKGridColumn cedenteGridColumn;
        private WK.Windows.Forms.WKGridColumn documentoGridColumn;
        private WK.Windows.Forms.WKGridColumn historicoGridColumn;
        private WK.Windows.Forms.WKGridColumn complementoGridColumn;
        private WK.Windows.Forms.ItensEditor lancamentoFNItensEditor;
        private WK.Windows.Forms.ItensEditor itemClassificacaoItensEditor;
        private WK.Windows.Forms.Validators.FormValidator lancamentoFNFormValidator;
        private WK.Windows.Forms.Validators.FormValidator classificacaoFormValidator;
        private WK.Windows.Forms.WKGridColumn vinculoGridColumn;
        private WK.Windows.Forms.Validators.RequiredFieldValidator vinculoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator cedenteRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator documentoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator historicoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.CompareValidator tipoMovimentoCompareValidator;
        private WK.Windows.Forms.Validators.CompareValidator tipoTransacaoCompareValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator valorRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator contaRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator filialRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator historicoClassRequiredFieldValidator;
        private WK.Windows.Forms.WKGridColumn filialGridColumn;
        private WK.Windows.Forms.WKGridColumn valorGridColumn;
        private WK.Windows.Forms.WKGridColumn historicoClassGridColumn;
        private WK.Windows.Forms.Validators.CustomValidator lctoCustomValidator;
        private ELDETEC.Windows.Forms.BaseEnumComboBox tipoTransacaoComboBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton lancarTESRadioButton;
        private System.Windows.Forms.RadioButton lancarPAGRadioButton;
        private System.Windows.Forms.Label label12;
        private WK.Windows.Forms.WKToolTipLabel descricaoHistoricoLctoLabel;
        private WK.Windows.Forms.WKToolTipLabel descricaoDocumentoLabel;
        private WK.Windows.Forms.WKToolTipLabel descricaoCedenteLabel;
        private WK.Windows.Forms.WKToolTipLabel descricaoVinculoLabel;
        private ELDETEC.Radar.Folha.Windows.ComplementosHistoricoUserControl complementosLctoUserControl;
        private ELDETEC.Radar.Windows.VinculoTextBoxSelecaoMultipla vinculoTextBox;
        private System.Windows.Forms.Label label7;
        private ELDETEC.Radar.Folha.Windows.TipoMovimentoComboBox tipoMovimentoComboBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label cedenteLabel;
        private System.Windows.Forms.Label label1;
        private ELDETEC.Radar.Windows.DocumentoTextBox documentoTextBox;
        private ELDETEC.Radar.Windows.PlanoContabilTextBox cedenteTextBox;
        private ELDETEC.Radar.Windows.HistoricoTextBox historicoLctoTextBox;
        private System.Windows.Forms.TabPage classificacaoTabPage;
        private WK.Windows.Forms.WKToolTipLabel descFilialLabel;
        private System.Windows.Forms.Label label11;
        private WK.Windows.Forms.WKToolTipLabel descricaoValorLabel;
        private System.Windows.Forms.Label label9;
        protected System.Windows.Forms.Button removerClassButton;
        protected System.Windows.Forms.Button alterarClassButton;
        protected System.Windows.Forms.Button adicionarClassButton;
        private WK.Windows.Forms.WKToolTipLabel descricaoClassificacaoLabel;
        private System.Windows.Forms.Label classificarLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private WK.Windows.Forms.WKGrid classificacaoGrid;
        private WK.Windows.Forms.WKGridColumn tipoLctoGridColumn;
        private WK.Windows.Forms.WKGridColumn transacaoGridColumn;
        private WK.Windows.Forms.WKSplitter horzSplitter;
        private WK.Windows.Forms.WKPanel classificacoesPanel;
        protected System.Windows.Forms.Button removerLancamentoButton;
        protected System.Windows.Forms.Button alterarLancamentoButton;
        protected System.Windows.Forms.Button adicionarLancamentoButton;
        private WK.Windows.Forms.WKTabControl lancamentosTabControl;
        private System.Windows.Forms.TabPage lancamentoTabPage;
        private WK.Windows.Forms.WKToolTipLabel descCtaGerencialLabel;
        private WK.Windows.Forms.WKToolTipLabel descricaoContaLabel;
        private ELDETEC.Radar.Windows.PlanoContabilTextBox contaTextBox;
        private ELDETEC.Radar.Windows.CentroCustoTextBoxSelecaoMultipla centroCustoTextBox;
        private ELDETEC.Radar.Windows.DepartamentoTextBoxSelecaoMultipla departamentoTextBox;
        private ELDETEC.Radar.Windows.FuncionarioSelecaoTextBox empregadoTextBox;
        private ELDETEC.Radar.Windows.FilialTextBoxSelecaoMultipla filialTextBox;
        private ELDETEC.Radar.Folha.Windows.ValorContabilTextBox valorContabilTextBox;
        private RateioGerencialTextBox dalteRelrencialTextBox;
        private WK.Windows.Forms.WKPanel lancamentosPanel;
        private WK.Windows.Forms.Validators.CustomValidator funcionariosSelecionadosFiliaisInativascustomValidator;
        private System.Windows.Forms.Label label2;
        private ELDETEC.Radar.Folha.Windows.TipoGradeFinanceiroComboBox tipoGradeComboBox;
        private WK.Windows.Forms.Validators.CompareValidator tipoGradeCompareValidator;
        private WK.Windows.Forms.WKGridColumn tipoGradeGridColumn;
        private ELDETEC.Radar.Windows.SindicatoTextBoxSelecaoMultipla sindicatoTextBox;
        private ELDETEC.Radar.Windows.TerceiroTextBoxSelecaoMultipla terceiroTextBox;
    }
}
