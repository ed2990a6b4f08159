namespace FPBeneficio
{
    partial class AlimentacaoAcrescimosUserControl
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
            this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valesGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.situacoesGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.limiteGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.diasGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descontoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.acrescimosItensEditor = new WK.Windows.Forms.ItensEditor();
            this.adicionarAcrescimosButton = new WK.Windows.Forms.WKButton();
            this.alterarAcrescimosButton = new WK.Windows.Forms.WKButton();
            this.acrescimosGrid = new WK.Windows.Forms.WKGrid();
            this.tipoLancamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.removerAcrescimosButton = new WK.Windows.Forms.WKButton();
            this.acrescimosPanel = new WK.Windows.Forms.WKPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.tipoValorAcrescimoComboBox = new ELDETEC.Radar.Folha.Windows.TipoValorAcrescimoComboBox();
            this.wkSplitter1 = new WK.Windows.Forms.WKSplitter();
            this.label8 = new System.Windows.Forms.Label();
            this.tipoDiasAcrescimosCheckableTextBox = new ELDETEC.Radar.Folha.Windows.TipoDiasAcrescimoCheckableTextBox();
            this.aplicarDescontoCheckBox = new System.Windows.Forms.CheckBox();
            this.situacoesDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.acrescimoRadioButton = new System.Windows.Forms.RadioButton();
            this.deducaoRadioButton = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.limiteTextBox = new WK.Windows.Forms.HoraTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tipoSituacaoLabel = new System.Windows.Forms.Label();
            this.quantidadeLabel = new System.Windows.Forms.Label();
            this.situacoesTextBoxSelecaoMultipla = new ELDETEC.Radar.Windows.SituacaoTextBoxSelecaoMultipla();
            this.eventoTextBoxSelecaoMultipla = new ELDETEC.Radar.Windows.EventoTextBoxSelecaoMultipla();
            this.acrescimosGroupBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.acrescimosGrid)).BeginInit();
            this.acrescimosPanel.SuspendLayout();
            this.acrescimosGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tipoGridColumn
            // 
            this.tipoGridColumn.DefaultWidth = 80;
            this.tipoGridColumn.MappingName = null;
            this.tipoGridColumn.Text = "Tipo";
            // 
            // valesGridColumn
            // 
            this.valesGridColumn.DefaultWidth = 80;
            this.valesGridColumn.MappingName = null;
            this.valesGridColumn.Text = "Valor";
            // 
            // situacoesGridColumn
            // 
            this.situacoesGridColumn.DefaultWidth = 260;
            this.situacoesGridColumn.MappingName = null;
            this.situacoesGridColumn.Text = "Situações";
            // 
            // limiteGridColumn
            // 
            this.limiteGridColumn.DefaultWidth = 90;
            this.limiteGridColumn.MappingName = null;
            this.limiteGridColumn.Text = "Acima de";
            // 
            // diasGridColumn
            // 
            this.diasGridColumn.DefaultWidth = 160;
            this.diasGridColumn.MappingName = null;
            this.diasGridColumn.Text = "Dias";
            // 
            // descontoGridColumn
            // 
            this.descontoGridColumn.DefaultWidth = 90;
            this.descontoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.descontoGridColumn.MappingName = null;
            this.descontoGridColumn.Text = "Dedução";
            // 
            // acrescimosItensEditor
            // 
            this.acrescimosItensEditor.AdicionarButton = this.adicionarAcrescimosButton;
            this.acrescimosItensEditor.AlterarButton = this.alterarAcrescimosButton;
            this.acrescimosItensEditor.Grid = this.acrescimosGrid;
            this.acrescimosItensEditor.RemoverButton = this.removerAcrescimosButton;
            this.acrescimosItensEditor.TipoDadoEdicao = null;
            this.acrescimosItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.acrescimosItensEditor_Acao);
            // 
            // adicionarAcrescimosButton
            // 
            this.adicionarAcrescimosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.adicionarAcrescimosButton.Location = new System.Drawing.Point(618, 159);
            this.adicionarAcrescimosButton.Name = "adicionarAcrescimosButton";
            this.adicionarAcrescimosButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarAcrescimosButton.TabIndex = 8;
            this.adicionarAcrescimosButton.Text = "&Adicionar";
            this.adicionarAcrescimosButton.UseVisualStyleBackColor = true;
            // 
            // alterarAcrescimosButton
            // 
            this.alterarAcrescimosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.alterarAcrescimosButton.Location = new System.Drawing.Point(699, 159);
            this.alterarAcrescimosButton.Name = "alterarAcrescimosButton";
            this.alterarAcrescimosButton.Size = new System.Drawing.Size(75, 23);
            this.alterarAcrescimosButton.TabIndex = 9;
            this.alterarAcrescimosButton.Text = "A&lterar";
            this.alterarAcrescimosButton.UseVisualStyleBackColor = true;
            // 
            // acrescimosGrid
            // 
            this.acrescimosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.tipoGridColumn,
            this.tipoLancamentoGridColumn,
            this.valesGridColumn,
            this.situacoesGridColumn,
            this.limiteGridColumn,
            this.diasGridColumn,
            this.descontoGridColumn});
            this.acrescimosGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acrescimosGrid.Location = new System.Drawing.Point(3, 16);
            this.acrescimosGrid.Name = "acrescimosGrid";
            this.acrescimosGrid.Size = new System.Drawing.Size(861, 145);
            this.acrescimosGrid.TabIndex = 0;
            this.acrescimosGrid.TabStop = false;
            this.acrescimosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.acrescimosGrid_LoadCellStyle);
            // 
            // tipoLancamentoGridColumn
            // 
            this.tipoLancamentoGridColumn.DefaultWidth = 90;
            this.tipoLancamentoGridColumn.MappingName = null;
            this.tipoLancamentoGridColumn.Text = "Lançamento";
            // 
            // removerAcrescimosButton
            // 
            this.removerAcrescimosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removerAcrescimosButton.Location = new System.Drawing.Point(780, 159);
            this.removerAcrescimosButton.Name = "removerAcrescimosButton";
            this.removerAcrescimosButton.Size = new System.Drawing.Size(75, 23);
            this.removerAcrescimosButton.TabIndex = 10;
            this.removerAcrescimosButton.Text = "&Remover";
            this.removerAcrescimosButton.UseVisualStyleBackColor = true;
            // 
            // acrescimosPanel
            // 
            this.acrescimosPanel.Controls.Add(this.label1);
            this.acrescimosPanel.Controls.Add(this.tipoValorAcrescimoComboBox);
            this.acrescimosPanel.Controls.Add(this.wkSplitter1);
            this.acrescimosPanel.Controls.Add(this.label8);
            this.acrescimosPanel.Controls.Add(this.tipoDiasAcrescimosCheckableTextBox);
            this.acrescimosPanel.Controls.Add(this.aplicarDescontoCheckBox);
            this.acrescimosPanel.Controls.Add(this.situacoesDescricaoLabel);
            this.acrescimosPanel.Controls.Add(this.acrescimoRadioButton);
            this.acrescimosPanel.Controls.Add(this.deducaoRadioButton);
            this.acrescimosPanel.Controls.Add(this.label7);
            this.acrescimosPanel.Controls.Add(this.adicionarAcrescimosButton);
            this.acrescimosPanel.Controls.Add(this.alterarAcrescimosButton);
            this.acrescimosPanel.Controls.Add(this.removerAcrescimosButton);
            this.acrescimosPanel.Controls.Add(this.valorTextBox);
            this.acrescimosPanel.Controls.Add(this.limiteTextBox);
            this.acrescimosPanel.Controls.Add(this.label6);
            this.acrescimosPanel.Controls.Add(this.tipoSituacaoLabel);
            this.acrescimosPanel.Controls.Add(this.quantidadeLabel);
            this.acrescimosPanel.Controls.Add(this.situacoesTextBoxSelecaoMultipla);
            this.acrescimosPanel.Controls.Add(this.eventoTextBoxSelecaoMultipla);
            this.acrescimosPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.acrescimosPanel.Location = new System.Drawing.Point(3, 161);
            this.acrescimosPanel.Name = "acrescimosPanel";
            this.acrescimosPanel.Size = new System.Drawing.Size(861, 186);
            this.acrescimosPanel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Lançamento:";
            // 
            // tipoValorAcrescimoComboBox
            // 
            this.tipoValorAcrescimoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoValorAcrescimoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoValorAcrescimoComboBox.Filtro = new string[0];
            this.tipoValorAcrescimoComboBox.FormattingEnabled = true;
            this.tipoValorAcrescimoComboBox.Location = new System.Drawing.Point(104, 38);
            this.tipoValorAcrescimoComboBox.Name = "tipoValorAcrescimoComboBox";
            this.tipoValorAcrescimoComboBox.Size = new System.Drawing.Size(75, 21);
            this.tipoValorAcrescimoComboBox.TabIndex = 2;
            this.tipoValorAcrescimoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoValorAcrescimoComboBox_SelectedIndexChanged);
            // 
            // wkSplitter1
            // 
            this.wkSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkSplitter1.Location = new System.Drawing.Point(0, 0);
            this.wkSplitter1.Name = "wkSplitter1";
            this.wkSplitter1.Size = new System.Drawing.Size(861, 3);
            this.wkSplitter1.TabIndex = 1;
            this.wkSplitter1.TabStop = false;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(216, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Dias:";
            // 
            // tipoDiasAcrescimosCheckableTextBox
            // 
            this.tipoDiasAcrescimosCheckableTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoDiasAcrescimosCheckableTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.tipoDiasAcrescimosCheckableTextBox.Enabled = false;
            this.tipoDiasAcrescimosCheckableTextBox.Filtro = new string[] {
        "(Nenhum)"};
            this.tipoDiasAcrescimosCheckableTextBox.Location = new System.Drawing.Point(260, 116);
            this.tipoDiasAcrescimosCheckableTextBox.Name = "tipoDiasAcrescimosCheckableTextBox";
            this.tipoDiasAcrescimosCheckableTextBox.OrdenacaoAlfabetica = false;
            this.tipoDiasAcrescimosCheckableTextBox.RazaoTamanho = 1;
            this.tipoDiasAcrescimosCheckableTextBox.Size = new System.Drawing.Size(125, 20);
            this.tipoDiasAcrescimosCheckableTextBox.TabIndex = 6;
            // 
            // aplicarDescontoCheckBox
            // 
            this.aplicarDescontoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.aplicarDescontoCheckBox.AutoSize = true;
            this.aplicarDescontoCheckBox.Enabled = false;
            this.aplicarDescontoCheckBox.Location = new System.Drawing.Point(14, 149);
            this.aplicarDescontoCheckBox.Name = "aplicarDescontoCheckBox";
            this.aplicarDescontoCheckBox.Size = new System.Drawing.Size(176, 17);
            this.aplicarDescontoCheckBox.TabIndex = 7;
            this.aplicarDescontoCheckBox.Text = "Aplicar desconto ao empregado";
            this.aplicarDescontoCheckBox.UseVisualStyleBackColor = true;
            // 
            // situacoesDescricaoLabel
            // 
            this.situacoesDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.situacoesDescricaoLabel.Location = new System.Drawing.Point(185, 97);
            this.situacoesDescricaoLabel.Name = "situacoesDescricaoLabel";
            this.situacoesDescricaoLabel.Size = new System.Drawing.Size(670, 13);
            this.situacoesDescricaoLabel.TabIndex = 18;
            // 
            // acrescimoRadioButton
            // 
            this.acrescimoRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.acrescimoRadioButton.AutoSize = true;
            this.acrescimoRadioButton.Checked = true;
            this.acrescimoRadioButton.Location = new System.Drawing.Point(104, 12);
            this.acrescimoRadioButton.Name = "acrescimoRadioButton";
            this.acrescimoRadioButton.Size = new System.Drawing.Size(74, 17);
            this.acrescimoRadioButton.TabIndex = 0;
            this.acrescimoRadioButton.TabStop = true;
            this.acrescimoRadioButton.Text = "Acréscimo";
            this.acrescimoRadioButton.UseVisualStyleBackColor = true;
            this.acrescimoRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // deducaoRadioButton
            // 
            this.deducaoRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deducaoRadioButton.AutoSize = true;
            this.deducaoRadioButton.Location = new System.Drawing.Point(196, 12);
            this.deducaoRadioButton.Name = "deducaoRadioButton";
            this.deducaoRadioButton.Size = new System.Drawing.Size(69, 17);
            this.deducaoRadioButton.TabIndex = 1;
            this.deducaoRadioButton.Text = "Dedução";
            this.deducaoRadioButton.UseVisualStyleBackColor = true;
            this.deducaoRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Tipo:";
            // 
            // valorTextBox
            // 
            this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.valorTextBox.CasasDecimais = ((byte)(0));
            this.valorTextBox.Location = new System.Drawing.Point(104, 64);
            this.valorTextBox.MaximoInteiros = 2;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Size = new System.Drawing.Size(74, 20);
            this.valorTextBox.TabIndex = 3;
            this.valorTextBox.Text = "0";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // limiteTextBox
            // 
            this.limiteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.limiteTextBox.Location = new System.Drawing.Point(104, 116);
            this.limiteTextBox.Mask = "00:00";
            this.limiteTextBox.Name = "limiteTextBox";
            this.limiteTextBox.PromptChar = '0';
            this.limiteTextBox.Size = new System.Drawing.Size(74, 20);
            this.limiteTextBox.TabIndex = 5;
            this.limiteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Acima de:";
            // 
            // tipoSituacaoLabel
            // 
            this.tipoSituacaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoSituacaoLabel.AutoSize = true;
            this.tipoSituacaoLabel.Location = new System.Drawing.Point(11, 97);
            this.tipoSituacaoLabel.Name = "tipoSituacaoLabel";
            this.tipoSituacaoLabel.Size = new System.Drawing.Size(69, 13);
            this.tipoSituacaoLabel.TabIndex = 5;
            this.tipoSituacaoLabel.Text = "Horas extras:";
            // 
            // quantidadeLabel
            // 
            this.quantidadeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.quantidadeLabel.AutoSize = true;
            this.quantidadeLabel.Location = new System.Drawing.Point(11, 71);
            this.quantidadeLabel.Name = "quantidadeLabel";
            this.quantidadeLabel.Size = new System.Drawing.Size(36, 13);
            this.quantidadeLabel.TabIndex = 3;
            this.quantidadeLabel.Text = "Vales:";
            // 
            // situacoesTextBoxSelecaoMultipla
            // 
            this.situacoesTextBoxSelecaoMultipla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.situacoesTextBoxSelecaoMultipla.BackColor = System.Drawing.SystemColors.Window;
            this.situacoesTextBoxSelecaoMultipla.DescricaoLabel = this.situacoesDescricaoLabel;
            this.situacoesTextBoxSelecaoMultipla.Filtro = null;
            this.situacoesTextBoxSelecaoMultipla.GeneroMasculino = false;
            this.situacoesTextBoxSelecaoMultipla.Location = new System.Drawing.Point(104, 90);
            this.situacoesTextBoxSelecaoMultipla.Name = "situacoesTextBoxSelecaoMultipla";
            this.situacoesTextBoxSelecaoMultipla.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.situacoesTextBoxSelecaoMultipla.Size = new System.Drawing.Size(75, 20);
            this.situacoesTextBoxSelecaoMultipla.TabIndex = 4;
            this.situacoesTextBoxSelecaoMultipla.TemBotaoF4 = true;
            this.situacoesTextBoxSelecaoMultipla.ZeroComoTodos = false;
            // 
            // eventoTextBoxSelecaoMultipla
            // 
            this.eventoTextBoxSelecaoMultipla.DescricaoLabel = this.situacoesDescricaoLabel;
            this.eventoTextBoxSelecaoMultipla.GeneroMasculino = false;
            this.eventoTextBoxSelecaoMultipla.Location = new System.Drawing.Point(104, 90);
            this.eventoTextBoxSelecaoMultipla.Name = "eventoTextBoxSelecaoMultipla";
            this.eventoTextBoxSelecaoMultipla.Regra = "WK.Radar.Folha.Regras.RegraHorasExtras";
            this.eventoTextBoxSelecaoMultipla.Size = new System.Drawing.Size(75, 20);
            this.eventoTextBoxSelecaoMultipla.TabIndex = 3;
            this.eventoTextBoxSelecaoMultipla.TemBotaoF4 = true;
            this.eventoTextBoxSelecaoMultipla.ZeroComoTodos = false;
            // 
            // acrescimosGroupBox
            // 
            this.acrescimosGroupBox.Controls.Add(this.acrescimosGrid);
            this.acrescimosGroupBox.Controls.Add(this.acrescimosPanel);
            this.acrescimosGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acrescimosGroupBox.Location = new System.Drawing.Point(0, 0);
            this.acrescimosGroupBox.Name = "acrescimosGroupBox";
            this.acrescimosGroupBox.Size = new System.Drawing.Size(867, 350);
            this.acrescimosGroupBox.TabIndex = 0;
            this.acrescimosGroupBox.TabStop = false;
            this.acrescimosGroupBox.Text = "Acréscimo/Dedução";
            // 
            // AlimentacaoAcrescimosUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.acrescimosGroupBox);
            this.MinimumSize = new System.Drawing.Size(0, 350);
            this.Name = "AlimentacaoAcrescimosUserControl";
            this.Size = new System.Drawing.Size(867, 350);
            ((System.ComponentModel.ISupportInitialize)(this.acrescimosGrid)).EndInit();
            this.acrescimosPanel.ResumeLayout(false);
            this.acrescimosPanel.PerformLayout();
            this.acrescimosGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private WK.Windows.Forms.WKGridColumn valesGridColumn;
        private WK.Windows.Forms.WKGridColumn situacoesGridColumn;
        private WK.Windows.Forms.WKGridColumn limiteGridColumn;
        private WK.Windows.Forms.ItensEditor acrescimosItensEditor;
        private WK.Windows.Forms.WKGridColumn tipoGridColumn;
        private WK.Windows.Forms.WKGridColumn diasGridColumn;
        private WK.Windows.Forms.WKGridColumn descontoGridColumn;
        private WK.Windows.Forms.WKButton adicionarAcrescimosButton;
        private WK.Windows.Forms.WKButton alterarAcrescimosButton;
        private WK.Windows.Forms.WKGrid acrescimosGrid;
        private WK.Windows.Forms.WKButton removerAcrescimosButton;
        private WK.Windows.Forms.WKPanel acrescimosPanel;
        private WK.Windows.Forms.WKSplitter wkSplitter1;
        private System.Windows.Forms.Label label8;
        private ELDETEC.Radar.Folha.Windows.TipoDiasAcrescimoCheckableTextBox tipoDiasAcrescimosCheckableTextBox;
        private System.Windows.Forms.CheckBox aplicarDescontoCheckBox;
        private WK.Windows.Forms.WKToolTipLabel situacoesDescricaoLabel;
        private System.Windows.Forms.RadioButton acrescimoRadioButton;
        private System.Windows.Forms.RadioButton deducaoRadioButton;
        private System.Windows.Forms.Label label7;
        private WK.Windows.Forms.WKValorTextBox valorTextBox;
        private ELDETEC.Radar.Windows.SituacaoTextBoxSelecaoMultipla situacoesTextBoxSelecaoMultipla;
        private WK.Windows.Forms.HoraTextBox limiteTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label tipoSituacaoLabel;
        private System.Windows.Forms.Label quantidadeLabel;
        private System.Windows.Forms.GroupBox acrescimosGroupBox;
        private System.Windows.Forms.Label label1;
        private ELDETEC.Radar.Folha.Windows.TipoValorAcrescimoComboBox tipoValorAcrescimoComboBox;
        private WK.Windows.Forms.WKGridColumn tipoLancamentoGridColumn;
        private ELDETEC.Radar.Windows.EventoTextBoxSelecaoMultipla eventoTextBoxSelecaoMultipla;
    }
}
