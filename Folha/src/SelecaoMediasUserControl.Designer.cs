using Folha;
namespace Folha
{
    partial class SelecaoMediasUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.competenciaInicialLabel = new System.Windows.Forms.Label();
            this.competenciaTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
            this.labelOrdenarEmpregados = new System.Windows.Forms.Label();
            this.tipoOrdenacaoEventoComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoEventoComboBox();
            this.tipoEventosLabel = new System.Windows.Forms.Label();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.eventosGroupBox = new System.Windows.Forms.GroupBox();
            this.adicionarButton = new WK.Windows.Forms.WKButton();
            this.eventoTextBox = new ELDETEC.Radar.Windows.EventoTextBox();
            this.removerButton = new WK.Windows.Forms.WKButton();
            this.eventosGrid = new WK.Windows.Forms.WKGrid();
            this.DescriçãoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.eventoLabel = new System.Windows.Forms.Label();
            this.multiJanelaCheckBox = new System.Windows.Forms.CheckBox();
            this.eventosItensEditor = new WK.Windows.Forms.ItensEditor();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.eventosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventosGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // competenciaInicialLabel
            // 
            this.competenciaInicialLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.competenciaInicialLabel, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.competenciaInicialLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.competenciaInicialLabel, null);
            this.competenciaInicialLabel.Location = new System.Drawing.Point(13, 22);
            this.competenciaInicialLabel.Name = "competenciaInicialLabel";
            this.competenciaInicialLabel.Size = new System.Drawing.Size(45, 13);
            this.competenciaInicialLabel.TabIndex = 2;
            this.competenciaInicialLabel.Text = "Cálculo:";
            // 
            // competenciaTextBox
            // 
            this.formDataBinder.SetBindActions(this.competenciaTextBox, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.competenciaTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.competenciaTextBox, null);
            this.competenciaTextBox.Location = new System.Drawing.Point( 128, 15 );
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(48, 20);
            this.competenciaTextBox.TabIndex = 3;
            this.competenciaTextBox.Text = "00/0000";
            this.competenciaTextBox.Validated += new System.EventHandler(this.competenciaTextBox_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.label4.Location = new System.Drawing.Point(13, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Tipo Folha:";
            // 
            // tipoFolhaComboBox
            // 
            this.formDataBinder.SetBindActions(this.tipoFolhaComboBox, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.tipoFolhaComboBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.tipoFolhaComboBox, null);
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[] {
        "Complementar",
        "Participação nos Resultados",
        "Adiantamento Salarial"};
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(128, 41);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(174, 21);
            this.tipoFolhaComboBox.TabIndex = 14;
            this.tipoFolhaComboBox.SelectedValueChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedValueChanged);
            // 
            // tipoOrdenacaoFuncionarioComboBox
            // 
            this.formDataBinder.SetBindActions(this.tipoOrdenacaoFuncionarioComboBox, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.tipoOrdenacaoFuncionarioComboBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.tipoOrdenacaoFuncionarioComboBox, null);
            this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point( 128, 95 );
            this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(216, 21);
            this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 19;
            // 
            // labelOrdenarEmpregados
            // 
            this.labelOrdenarEmpregados.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelOrdenarEmpregados, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.labelOrdenarEmpregados, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelOrdenarEmpregados, null);
            this.labelOrdenarEmpregados.Location = new System.Drawing.Point(13, 103);
            this.labelOrdenarEmpregados.Name = "labelOrdenarEmpregados";
            this.labelOrdenarEmpregados.Size = new System.Drawing.Size(109, 13);
            this.labelOrdenarEmpregados.TabIndex = 17;
            this.labelOrdenarEmpregados.Text = "Ordenar empregados:";
            // 
            // tipoOrdenacaoEventoComboBox
            // 
            this.formDataBinder.SetBindActions(this.tipoOrdenacaoEventoComboBox, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.tipoOrdenacaoEventoComboBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.tipoOrdenacaoEventoComboBox, null);
            this.tipoOrdenacaoEventoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoEventoComboBox.Filtro = new string[0];
            this.tipoOrdenacaoEventoComboBox.Location = new System.Drawing.Point( 128, 68 );
            this.tipoOrdenacaoEventoComboBox.Name = "tipoOrdenacaoEventoComboBox";
            this.tipoOrdenacaoEventoComboBox.Size = new System.Drawing.Size(136, 21);
            this.tipoOrdenacaoEventoComboBox.TabIndex = 18;
            // 
            // tipoEventosLabel
            // 
            this.tipoEventosLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.tipoEventosLabel, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.tipoEventosLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.tipoEventosLabel, null);
            this.tipoEventosLabel.Location = new System.Drawing.Point(13, 76);
            this.tipoEventosLabel.Name = "tipoEventosLabel";
            this.tipoEventosLabel.Size = new System.Drawing.Size(89, 13);
            this.tipoEventosLabel.TabIndex = 16;
            this.tipoEventosLabel.Text = "Ordenar eventos:";
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // eventosGroupBox
            // 
            this.formDataBinder.SetBindActions(this.eventosGroupBox, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.eventosGroupBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.eventosGroupBox, null);
            this.eventosGroupBox.Controls.Add(this.adicionarButton);
            this.eventosGroupBox.Controls.Add(this.eventoTextBox);
            this.eventosGroupBox.Controls.Add(this.removerButton);
            this.eventosGroupBox.Controls.Add(this.eventosGrid);
            this.eventosGroupBox.Controls.Add(this.eventoLabel);
            this.eventosGroupBox.Location = new System.Drawing.Point(16, 122);
            this.eventosGroupBox.Name = "eventosGroupBox";
            this.eventosGroupBox.Size = new System.Drawing.Size(360, 149);
            this.eventosGroupBox.TabIndex = 20;
            this.eventosGroupBox.TabStop = false;
            this.eventosGroupBox.Text = "Eventos";
            // 
            // adicionarButton
            // 
            this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.adicionarButton, null);
            this.adicionarButton.Location = new System.Drawing.Point(189, 114);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 3;
            this.adicionarButton.Text = "&Adicionar";
            // 
            // eventoTextBox
            // 
            this.formDataBinder.SetBindActions(this.eventoTextBox, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.eventoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.eventoTextBox, null);
            this.eventoTextBox.GeneroMasculino = true;
            this.eventoTextBox.Location = new System.Drawing.Point(61, 117);
            this.eventoTextBox.Name = "eventoTextBox";
            this.eventoTextBox.ObjetosSelecionados = null;
            this.eventoTextBox.Size = new System.Drawing.Size(100, 20);
            this.eventoTextBox.TabIndex = 2;
            this.eventoTextBox.TiposEvento = new ELDETEC.Radar.Objetos.TipoEvento[0];
            // 
            // removerButton
            // 
            this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.removerButton, null);
            this.removerButton.Location = new System.Drawing.Point(277, 114);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 4;
            this.removerButton.Text = "&Remover";
            // 
            // eventosGrid
            // 
            this.formDataBinder.SetBindActions(this.eventosGrid, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.eventosGrid, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.eventosGrid, null);
            this.eventosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.DescriçãoGridColumn});
            this.eventosGrid.Location = new System.Drawing.Point(8, 16);
            this.eventosGrid.Name = "eventosGrid";
            this.eventosGrid.Size = new System.Drawing.Size(344, 92);
            this.eventosGrid.TabIndex = 0;
            this.eventosGrid.TabStop = false;
            // 
            // DescriçãoGridColumn
            // 
            this.DescriçãoGridColumn.MappingName = "Descricao";
            this.DescriçãoGridColumn.Text = "Descrição";
            // 
            // eventoLabel
            // 
            this.eventoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.eventoLabel, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.eventoLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.eventoLabel, null);
            this.eventoLabel.Location = new System.Drawing.Point(13, 124);
            this.eventoLabel.Name = "eventoLabel";
            this.eventoLabel.Size = new System.Drawing.Size(44, 13);
            this.eventoLabel.TabIndex = 1;
            this.eventoLabel.Text = "Evento:";
            // 
            // multiJanelaCheckBox
            // 
            this.multiJanelaCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.multiJanelaCheckBox, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this.multiJanelaCheckBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.multiJanelaCheckBox, null);
            this.multiJanelaCheckBox.Location = new System.Drawing.Point(16, 287);
            this.multiJanelaCheckBox.Name = "multiJanelaCheckBox";
            this.multiJanelaCheckBox.Size = new System.Drawing.Size(169, 17);
            this.multiJanelaCheckBox.TabIndex = 21;
            this.multiJanelaCheckBox.Text = "Separar relatórios por empresa";
            // 
            // eventosItensEditor
            // 
            this.eventosItensEditor.AdicionarButton = this.adicionarButton;
            this.eventosItensEditor.AlterarButton = null;
            this.eventosItensEditor.Grid = this.eventosGrid;
            this.eventosItensEditor.RemoverButton = this.removerButton;
            this.eventosItensEditor.TipoDadoEdicao = typeof(ELDETEC.Radar.Objetos.Evento);
            this.eventosItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.eventosItensEditor_Acao);
            // 
            // SelecaoMediasUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.LoadData);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this, null);
            this.Controls.Add(this.multiJanelaCheckBox);
            this.Controls.Add(this.eventosGroupBox);
            this.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
            this.Controls.Add(this.labelOrdenarEmpregados);
            this.Controls.Add(this.tipoOrdenacaoEventoComboBox);
            this.Controls.Add(this.tipoEventosLabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.competenciaInicialLabel);
            this.Controls.Add(this.competenciaTextBox);
            this.Name = "SelecaoMediasUserControl";
            this.Size = new System.Drawing.Size(386, 324);
            this.eventosGroupBox.ResumeLayout(false);
            this.eventosGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventosGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label competenciaInicialLabel;
        public WK.Windows.Forms.CompetenciaTextBox competenciaTextBox;
        private System.Windows.Forms.Label label4;
        private ELDETEC.Radar.Windows.TipoFolhaComboBox tipoFolhaComboBox;
        private ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        private System.Windows.Forms.Label labelOrdenarEmpregados;
        private ELDETEC.Radar.Windows.TipoOrdenacaoEventoComboBox tipoOrdenacaoEventoComboBox;
        private System.Windows.Forms.Label tipoEventosLabel;
        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        private System.Windows.Forms.GroupBox eventosGroupBox;
        private WK.Windows.Forms.WKButton adicionarButton;
        private ELDETEC.Radar.Windows.EventoTextBox eventoTextBox;
        private WK.Windows.Forms.WKButton removerButton;
        private WK.Windows.Forms.WKGrid eventosGrid;
        private System.Windows.Forms.Label eventoLabel;
        private System.Windows.Forms.CheckBox multiJanelaCheckBox;
        private WK.Windows.Forms.ItensEditor eventosItensEditor;
        private WK.Windows.Forms.FormDataBinder formDataBinder;
        private WK.Windows.Forms.WKGridColumn DescriçãoGridColumn;
    }
}
