namespace FPPaj
{
    partial class VinculosSuspensoesUserControl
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
            this.vinculacaoGroupBox = new System.Windows.Forms.GroupBox();
            this.admissaoDecisaoJudicialCheckBox = new System.Windows.Forms.CheckBox();
            this.desligamentoDecisaoJudicialCheckBox = new System.Windows.Forms.CheckBox();
            this.outrasEntidadesButton = new WK.Windows.Forms.WKButton();
            this.afastamentoTextBox = new ELDETEC.Radar.Windows.AfastamentoTextBox();
            this.labelDescricaoAfastamento = new System.Windows.Forms.Label();
            this.alterarButton = new WK.Windows.Forms.WKButton();
            this.labelDescricaoRubricas = new System.Windows.Forms.Label();
            this.labelDescricaoTerceiros = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rubricaTextBoxSelecaoMultipla = new ELDETEC.Radar.Windows.EventoTextBoxSelecaoMultipla();
            this.terceiroTextBoxSelecaoMultipla = new ELDETEC.Radar.Windows.TerceiroTextBoxSelecaoMultipla();
            this.label1 = new System.Windows.Forms.Label();
            this.labelDescricaoEmpregados = new System.Windows.Forms.Label();
            this.labeldescricaoCC = new System.Windows.Forms.Label();
            this.suspensoesGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.indicativoSuspensaoExigibilidadeGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataDecisaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.depMontanteIntegralGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.temOutrasEntidadesGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.centrosCustosGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.funcionariosGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.terceirosGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.rubricasGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.afastamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.centroCustoTextBoxSelecaoMultipla = new ELDETEC.Radar.Windows.CentroCustoTextBoxSelecaoMultipla();
            this.label6 = new System.Windows.Forms.Label();
            this.funcionarioTextBoxSelecaoMultipla = new ELDETEC.Radar.Windows.FuncionarioTextBoxSelecaoMultipla();
            this.itensEditor = new WK.Windows.Forms.ItensEditor();
            this.excluidaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.vinculacaoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.suspensoesGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // vinculacaoGroupBox
            // 
            this.vinculacaoGroupBox.Controls.Add(this.admissaoDecisaoJudicialCheckBox);
            this.vinculacaoGroupBox.Controls.Add(this.desligamentoDecisaoJudicialCheckBox);
            this.vinculacaoGroupBox.Controls.Add(this.outrasEntidadesButton);
            this.vinculacaoGroupBox.Controls.Add(this.afastamentoTextBox);
            this.vinculacaoGroupBox.Controls.Add(this.alterarButton);
            this.vinculacaoGroupBox.Controls.Add(this.labelDescricaoAfastamento);
            this.vinculacaoGroupBox.Controls.Add(this.labelDescricaoRubricas);
            this.vinculacaoGroupBox.Controls.Add(this.labelDescricaoTerceiros);
            this.vinculacaoGroupBox.Controls.Add(this.label3);
            this.vinculacaoGroupBox.Controls.Add(this.label2);
            this.vinculacaoGroupBox.Controls.Add(this.rubricaTextBoxSelecaoMultipla);
            this.vinculacaoGroupBox.Controls.Add(this.terceiroTextBoxSelecaoMultipla);
            this.vinculacaoGroupBox.Controls.Add(this.label1);
            this.vinculacaoGroupBox.Controls.Add(this.labelDescricaoEmpregados);
            this.vinculacaoGroupBox.Controls.Add(this.labeldescricaoCC);
            this.vinculacaoGroupBox.Controls.Add(this.suspensoesGrid);
            this.vinculacaoGroupBox.Controls.Add(this.label5);
            this.vinculacaoGroupBox.Controls.Add(this.centroCustoTextBoxSelecaoMultipla);
            this.vinculacaoGroupBox.Controls.Add(this.label6);
            this.vinculacaoGroupBox.Controls.Add(this.funcionarioTextBoxSelecaoMultipla);
            this.vinculacaoGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vinculacaoGroupBox.Location = new System.Drawing.Point(0, 0);
            this.vinculacaoGroupBox.Name = "vinculacaoGroupBox";
            this.vinculacaoGroupBox.Size = new System.Drawing.Size(870, 322);
            this.vinculacaoGroupBox.TabIndex = 0;
            this.vinculacaoGroupBox.TabStop = false;
            this.vinculacaoGroupBox.Text = "Vínculos Processo";
            // 
            // admissaoDecisaoJudicialCheckBox
            // 
            this.admissaoDecisaoJudicialCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.admissaoDecisaoJudicialCheckBox.AutoSize = true;
            this.admissaoDecisaoJudicialCheckBox.Enabled = false;
            this.admissaoDecisaoJudicialCheckBox.Location = new System.Drawing.Point(9, 273);
            this.admissaoDecisaoJudicialCheckBox.Name = "admissaoDecisaoJudicialCheckBox";
            this.admissaoDecisaoJudicialCheckBox.Size = new System.Drawing.Size(183, 17);
            this.admissaoDecisaoJudicialCheckBox.TabIndex = 16;
            this.admissaoDecisaoJudicialCheckBox.Text = "Admissão por decisão judicial";
            this.admissaoDecisaoJudicialCheckBox.UseVisualStyleBackColor = true;
            // 
            // desligamentoDecisaoJudicialCheckBox
            // 
            this.desligamentoDecisaoJudicialCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.desligamentoDecisaoJudicialCheckBox.AutoSize = true;
            this.desligamentoDecisaoJudicialCheckBox.Enabled = false;
            this.desligamentoDecisaoJudicialCheckBox.Location = new System.Drawing.Point(9, 293);
            this.desligamentoDecisaoJudicialCheckBox.Name = "desligamentoDecisaoJudicialCheckBox";
            this.desligamentoDecisaoJudicialCheckBox.Size = new System.Drawing.Size(183, 17);
            this.desligamentoDecisaoJudicialCheckBox.TabIndex = 16;
            this.desligamentoDecisaoJudicialCheckBox.Text = "Desligamento por decisão judicial";
            this.desligamentoDecisaoJudicialCheckBox.UseVisualStyleBackColor = true;
            // 
            // outrasEntidadesButton
            // 
            this.outrasEntidadesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.outrasEntidadesButton.Enabled = false;
            this.outrasEntidadesButton.Location = new System.Drawing.Point(674, 293);
            this.outrasEntidadesButton.Name = "outrasEntidadesButton";
            this.outrasEntidadesButton.Size = new System.Drawing.Size(109, 23);
            this.outrasEntidadesButton.TabIndex = 17;
            this.outrasEntidadesButton.Text = "&Outras entidades...";
            this.outrasEntidadesButton.UseVisualStyleBackColor = true;
            this.outrasEntidadesButton.Click += new System.EventHandler(this.outrasEntidadesButton_Click);
            // 
            // afastamentoTextBox
            // 
            this.afastamentoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.afastamentoTextBox.DescricaoLabel = this.labelDescricaoAfastamento;
            this.afastamentoTextBox.Enabled = false;
            this.afastamentoTextBox.GeneroMasculino = true;
            this.afastamentoTextBox.Location = new System.Drawing.Point(122, 241);
            this.afastamentoTextBox.Name = "afastamentoTextBox";
            this.afastamentoTextBox.Size = new System.Drawing.Size(89, 20);
            this.afastamentoTextBox.TabIndex = 14;
            // 
            // labelDescricaoAfastamento
            // 
            this.labelDescricaoAfastamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDescricaoAfastamento.AutoSize = true;
            this.labelDescricaoAfastamento.Location = new System.Drawing.Point(217, 244);
            this.labelDescricaoAfastamento.Name = "labelDescricaoAfastamento";
            this.labelDescricaoAfastamento.Size = new System.Drawing.Size(0, 13);
            this.labelDescricaoAfastamento.TabIndex = 15;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.alterarButton.Location = new System.Drawing.Point(789, 293);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 18;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // labelDescricaoRubricas
            // 
            this.labelDescricaoRubricas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDescricaoRubricas.AutoSize = true;
            this.labelDescricaoRubricas.Location = new System.Drawing.Point(217, 217);
            this.labelDescricaoRubricas.Name = "labelDescricaoRubricas";
            this.labelDescricaoRubricas.Size = new System.Drawing.Size(0, 13);
            this.labelDescricaoRubricas.TabIndex = 12;
            // 
            // labelDescricaoTerceiros
            // 
            this.labelDescricaoTerceiros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDescricaoTerceiros.AutoSize = true;
            this.labelDescricaoTerceiros.Location = new System.Drawing.Point(217, 190);
            this.labelDescricaoTerceiros.Name = "labelDescricaoTerceiros";
            this.labelDescricaoTerceiros.Size = new System.Drawing.Size(0, 13);
            this.labelDescricaoTerceiros.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 248);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Afastamento:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 221);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Rubricas:";
            // 
            // rubricaTextBoxSelecaoMultipla
            // 
            this.rubricaTextBoxSelecaoMultipla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rubricaTextBoxSelecaoMultipla.DescricaoLabel = this.labelDescricaoRubricas;
            this.rubricaTextBoxSelecaoMultipla.Enabled = false;
            this.rubricaTextBoxSelecaoMultipla.GeneroMasculino = false;
            this.rubricaTextBoxSelecaoMultipla.Location = new System.Drawing.Point(122, 214);
            this.rubricaTextBoxSelecaoMultipla.Name = "rubricaTextBoxSelecaoMultipla";
            this.rubricaTextBoxSelecaoMultipla.Regra = null;
            this.rubricaTextBoxSelecaoMultipla.Size = new System.Drawing.Size(89, 20);
            this.rubricaTextBoxSelecaoMultipla.TabIndex = 11;
            this.rubricaTextBoxSelecaoMultipla.TemBotaoF4 = true;
            this.rubricaTextBoxSelecaoMultipla.ZeroComoTodos = false;
            // 
            // terceiroTextBoxSelecaoMultipla
            // 
            this.terceiroTextBoxSelecaoMultipla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.terceiroTextBoxSelecaoMultipla.DescricaoLabel = this.labelDescricaoTerceiros;
            this.terceiroTextBoxSelecaoMultipla.Enabled = false;
            this.terceiroTextBoxSelecaoMultipla.Filtro = null;
            this.terceiroTextBoxSelecaoMultipla.GeneroMasculino = true;
            this.terceiroTextBoxSelecaoMultipla.Location = new System.Drawing.Point(122, 187);
            this.terceiroTextBoxSelecaoMultipla.Name = "terceiroTextBoxSelecaoMultipla";
            this.terceiroTextBoxSelecaoMultipla.Size = new System.Drawing.Size(89, 20);
            this.terceiroTextBoxSelecaoMultipla.TabIndex = 8;
            this.terceiroTextBoxSelecaoMultipla.TemBotaoF4 = true;
            this.terceiroTextBoxSelecaoMultipla.ZeroComoTodos = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 194);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Terceiros:";
            // 
            // labelDescricaoEmpregados
            // 
            this.labelDescricaoEmpregados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDescricaoEmpregados.AutoSize = true;
            this.labelDescricaoEmpregados.Location = new System.Drawing.Point(217, 163);
            this.labelDescricaoEmpregados.Name = "labelDescricaoEmpregados";
            this.labelDescricaoEmpregados.Size = new System.Drawing.Size(0, 13);
            this.labelDescricaoEmpregados.TabIndex = 6;
            // 
            // labeldescricaoCC
            // 
            this.labeldescricaoCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labeldescricaoCC.AutoSize = true;
            this.labeldescricaoCC.Location = new System.Drawing.Point(217, 136);
            this.labeldescricaoCC.Name = "labeldescricaoCC";
            this.labeldescricaoCC.Size = new System.Drawing.Size(0, 13);
            this.labeldescricaoCC.TabIndex = 3;
            // 
            // suspensoesGrid
            // 
            this.suspensoesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.suspensoesGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.indicativoSuspensaoExigibilidadeGridColumn,
            this.dataDecisaoGridColumn,
            this.depMontanteIntegralGridColumn,
            this.temOutrasEntidadesGridColumn,
            this.centrosCustosGridColumn,
            this.funcionariosGridColumn,
            this.terceirosGridColumn,
            this.rubricasGridColumn,
            this.afastamentoGridColumn,
            this.excluidaGridColumn});
            this.suspensoesGrid.Location = new System.Drawing.Point(3, 16);
            this.suspensoesGrid.Name = "suspensoesGrid";
            this.suspensoesGrid.Size = new System.Drawing.Size(864, 107);
            this.suspensoesGrid.TabIndex = 0;
            this.suspensoesGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.suspensoesGrid_LoadCellStyle);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.MappingName = "Suspensao.CodigoSuspensao";
            this.codigoGridColumn.Text = "Código";
            // 
            // indicativoSuspensaoExigibilidadeGridColumn
            // 
            this.indicativoSuspensaoExigibilidadeGridColumn.DefaultWidth = 400;
            this.indicativoSuspensaoExigibilidadeGridColumn.MappingName = "Suspensao.TipoIndicativoSuspensaoExigibilidade";
            this.indicativoSuspensaoExigibilidadeGridColumn.Text = "Indicativo de Suspensão da Exigibilidade";
            // 
            // dataDecisaoGridColumn
            // 
            this.dataDecisaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataDecisaoGridColumn.MappingName = "Suspensao.DataDecisao";
            this.dataDecisaoGridColumn.Text = "Data Decisão";
            // 
            // depMontanteIntegralGridColumn
            // 
            this.depMontanteIntegralGridColumn.DefaultWidth = 150;
            this.depMontanteIntegralGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.depMontanteIntegralGridColumn.MappingName = "Suspensao.DepositoMontanteIntegral";
            this.depMontanteIntegralGridColumn.Text = "Dep. Montante Integral";
            // 
            // temOutrasEntidadesGridColumn
            // 
            this.temOutrasEntidadesGridColumn.DefaultWidth = 120;
            this.temOutrasEntidadesGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.temOutrasEntidadesGridColumn.MappingName = "TemOutrasEntidades";
            this.temOutrasEntidadesGridColumn.Text = "Outras Entidades";
            // 
            // centrosCustosGridColumn
            // 
            this.centrosCustosGridColumn.DefaultWidth = 150;
            this.centrosCustosGridColumn.MappingName = null;
            this.centrosCustosGridColumn.Text = "Centros de Custo";
            // 
            // funcionariosGridColumn
            // 
            this.funcionariosGridColumn.DefaultWidth = 150;
            this.funcionariosGridColumn.MappingName = null;
            this.funcionariosGridColumn.Text = "Empregados";
            // 
            // terceirosGridColumn
            // 
            this.terceirosGridColumn.DefaultWidth = 150;
            this.terceirosGridColumn.MappingName = null;
            this.terceirosGridColumn.Text = "Terceiros";
            // 
            // rubricasGridColumn
            // 
            this.rubricasGridColumn.DefaultWidth = 150;
            this.rubricasGridColumn.MappingName = null;
            this.rubricasGridColumn.Text = "Rubricas";
            // 
            // afastamentoGridColumn
            // 
            this.afastamentoGridColumn.DefaultWidth = 90;
            this.afastamentoGridColumn.MappingName = null;
            this.afastamentoGridColumn.Text = "Afastamento";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Centros de Custo:";
            // 
            // centroCustoTextBoxSelecaoMultipla
            // 
            this.centroCustoTextBoxSelecaoMultipla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.centroCustoTextBoxSelecaoMultipla.DescricaoLabel = this.labeldescricaoCC;
            this.centroCustoTextBoxSelecaoMultipla.Enabled = false;
            this.centroCustoTextBoxSelecaoMultipla.GeneroMasculino = true;
            this.centroCustoTextBoxSelecaoMultipla.Location = new System.Drawing.Point(122, 133);
            this.centroCustoTextBoxSelecaoMultipla.Name = "centroCustoTextBoxSelecaoMultipla";
            this.centroCustoTextBoxSelecaoMultipla.Size = new System.Drawing.Size(89, 20);
            this.centroCustoTextBoxSelecaoMultipla.TabIndex = 2;
            this.centroCustoTextBoxSelecaoMultipla.TemBotaoF4 = true;
            this.centroCustoTextBoxSelecaoMultipla.ZeroComoTodos = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 167);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Empregados:";
            // 
            // funcionarioTextBoxSelecaoMultipla
            // 
            this.funcionarioTextBoxSelecaoMultipla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.funcionarioTextBoxSelecaoMultipla.DescricaoLabel = this.labelDescricaoEmpregados;
            this.funcionarioTextBoxSelecaoMultipla.Enabled = false;
            this.funcionarioTextBoxSelecaoMultipla.FilialTextBox = null;
            this.funcionarioTextBoxSelecaoMultipla.Filtro = null;
            this.funcionarioTextBoxSelecaoMultipla.GeneroMasculino = true;
            this.funcionarioTextBoxSelecaoMultipla.Location = new System.Drawing.Point(122, 160);
            this.funcionarioTextBoxSelecaoMultipla.Name = "funcionarioTextBoxSelecaoMultipla";
            this.funcionarioTextBoxSelecaoMultipla.Size = new System.Drawing.Size(89, 20);
            this.funcionarioTextBoxSelecaoMultipla.TabIndex = 5;
            this.funcionarioTextBoxSelecaoMultipla.TemBotaoF4 = true;
            this.funcionarioTextBoxSelecaoMultipla.ZeroComoTodos = false;
            // 
            // itensEditor
            // 
            this.itensEditor.AdicionarButton = null;
            this.itensEditor.AlterarButton = this.alterarButton;
            this.itensEditor.Grid = this.suspensoesGrid;
            this.itensEditor.RemoverButton = null;
            this.itensEditor.TipoDadoEdicao = null;
            this.itensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.itensEditor_Acao);
            // 
            // excluidaGridColumn
            // 
            this.excluidaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.excluidaGridColumn.MappingName = null;
            this.excluidaGridColumn.Text = "Excluída";
            // 
            // VinculosSuspensoesUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vinculacaoGroupBox);
            this.Name = "VinculosSuspensoesUserControl";
            this.Size = new System.Drawing.Size(870, 302);
            this.vinculacaoGroupBox.ResumeLayout(false);
            this.vinculacaoGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.suspensoesGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox vinculacaoGroupBox;
        private WK.Windows.Forms.WKGrid suspensoesGrid;
        private System.Windows.Forms.Label label5;
        private ELDETEC.Radar.Windows.CentroCustoTextBoxSelecaoMultipla centroCustoTextBoxSelecaoMultipla;
        private System.Windows.Forms.Label label6;
        private ELDETEC.Radar.Windows.FuncionarioTextBoxSelecaoMultipla funcionarioTextBoxSelecaoMultipla;
        private System.Windows.Forms.Label labelDescricaoEmpregados;
        private System.Windows.Forms.Label labeldescricaoCC;
        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        private WK.Windows.Forms.WKGridColumn indicativoSuspensaoExigibilidadeGridColumn;
        private WK.Windows.Forms.WKGridColumn dataDecisaoGridColumn;
        private WK.Windows.Forms.WKGridColumn depMontanteIntegralGridColumn;
        private WK.Windows.Forms.ItensEditor itensEditor;
        private ELDETEC.Radar.Windows.TerceiroTextBoxSelecaoMultipla terceiroTextBoxSelecaoMultipla;
        private System.Windows.Forms.Label label1;
        private ELDETEC.Radar.Windows.EventoTextBoxSelecaoMultipla rubricaTextBoxSelecaoMultipla;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelDescricaoTerceiros;
        private System.Windows.Forms.Label labelDescricaoRubricas;
        private System.Windows.Forms.Label labelDescricaoAfastamento;
        private WK.Windows.Forms.WKButton alterarButton;
        private ELDETEC.Radar.Windows.AfastamentoTextBox afastamentoTextBox;
        private WK.Windows.Forms.WKButton outrasEntidadesButton;
        private WK.Windows.Forms.WKGridColumn temOutrasEntidadesGridColumn;
        private WK.Windows.Forms.WKGridColumn centrosCustosGridColumn;
        private WK.Windows.Forms.WKGridColumn funcionariosGridColumn;
        private WK.Windows.Forms.WKGridColumn terceirosGridColumn;
        private WK.Windows.Forms.WKGridColumn rubricasGridColumn;
        private WK.Windows.Forms.WKGridColumn afastamentoGridColumn;
        private System.Windows.Forms.CheckBox admissaoDecisaoJudicialCheckBox;
        private System.Windows.Forms.CheckBox desligamentoDecisaoJudicialCheckBox;
        private WK.Windows.Forms.WKGridColumn excluidaGridColumn;
    }
}
