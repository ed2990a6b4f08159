#pragma warning disable
namespace FPBeneficio
{
    partial class PrevidenciaPrivadaUserControl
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

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.planosGroupBox = new System.Windows.Forms.GroupBox();
            this.considerarHoristaCheckBox = new System.Windows.Forms.CheckBox();
            this.baseLabel = new System.Windows.Forms.Label();
            this.tipoBaseEventoComboBox = new ELDETEC.Radar.Windows.TipoBaseEventoComboBox();
            this.removerButton = new WK.Windows.Forms.WKButton();
            this.alterarButton = new WK.Windows.Forms.WKButton();
            this.adicionarButton = new WK.Windows.Forms.WKButton();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.valorLabel = new System.Windows.Forms.Label();
            this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.descricaoLabel = new System.Windows.Forms.Label();
            this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.codigoLabel = new System.Windows.Forms.Label();
            this.planosGrid = new WK.Windows.Forms.WKGrid();
            this.codigoColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorColumn = new WK.Windows.Forms.WKGridColumn();
            this.planosItensEditor = new WK.Windows.Forms.ItensEditor();
            this.planosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planosGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // planosGroupBox
            // 
            this.planosGroupBox.Controls.Add(this.considerarHoristaCheckBox);
            this.planosGroupBox.Controls.Add(this.baseLabel);
            this.planosGroupBox.Controls.Add(this.tipoBaseEventoComboBox);
            this.planosGroupBox.Controls.Add(this.removerButton);
            this.planosGroupBox.Controls.Add(this.alterarButton);
            this.planosGroupBox.Controls.Add(this.adicionarButton);
            this.planosGroupBox.Controls.Add(this.valorTextBox);
            this.planosGroupBox.Controls.Add(this.valorLabel);
            this.planosGroupBox.Controls.Add(this.descricaoTextBox);
            this.planosGroupBox.Controls.Add(this.descricaoLabel);
            this.planosGroupBox.Controls.Add(this.codigoTextBox);
            this.planosGroupBox.Controls.Add(this.codigoLabel);
            this.planosGroupBox.Controls.Add(this.planosGrid);
            this.planosGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planosGroupBox.Location = new System.Drawing.Point(3, 3);
            this.planosGroupBox.Name = "planosGroupBox";
            this.planosGroupBox.Size = new System.Drawing.Size(778, 387);
            this.planosGroupBox.TabIndex = 0;
            this.planosGroupBox.TabStop = false;
            this.planosGroupBox.Text = "Planos";
            // 
            // considerarHoristaCheckBox
            // 
            this.considerarHoristaCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.considerarHoristaCheckBox.AutoSize = true;
            this.considerarHoristaCheckBox.Location = new System.Drawing.Point(16, 341);
            this.considerarHoristaCheckBox.Name = "considerarHoristaCheckBox";
            this.considerarHoristaCheckBox.Size = new System.Drawing.Size(318, 17);
            this.considerarHoristaCheckBox.TabIndex = 10;
            this.considerarHoristaCheckBox.Text = "Considerar salário proporcional à escala do empregado horista";
            this.considerarHoristaCheckBox.UseVisualStyleBackColor = true;
            // 
            // baseLabel
            // 
            this.baseLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.baseLabel.AutoSize = true;
            this.baseLabel.Location = new System.Drawing.Point(301, 312);
            this.baseLabel.Name = "baseLabel";
            this.baseLabel.Size = new System.Drawing.Size(34, 13);
            this.baseLabel.TabIndex = 8;
            this.baseLabel.Text = "Base:";
            // 
            // tipoBaseEventoComboBox
            // 
            this.tipoBaseEventoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoBaseEventoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoBaseEventoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoBaseEventoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoBaseEventoComboBox.Filtro = new string[0];
            this.tipoBaseEventoComboBox.FormattingEnabled = true;
            this.tipoBaseEventoComboBox.Location = new System.Drawing.Point(353, 305);
            this.tipoBaseEventoComboBox.Name = "tipoBaseEventoComboBox";
            this.tipoBaseEventoComboBox.Size = new System.Drawing.Size(121, 21);
            this.tipoBaseEventoComboBox.Sorted = true;
            this.tipoBaseEventoComboBox.TabIndex = 9;
            this.tipoBaseEventoComboBox.SelectedValueChanged += new System.EventHandler(this.tipoBaseEventoComboBox_SelectedValueChanged);
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removerButton.Location = new System.Drawing.Point(697, 358);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 13;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.alterarButton.Location = new System.Drawing.Point(616, 358);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 12;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.adicionarButton.Location = new System.Drawing.Point(535, 358);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 11;
            this.adicionarButton.Text = "&Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // valorTextBox
            // 
            this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.valorTextBox.Location = new System.Drawing.Point(95, 305);
            this.valorTextBox.MaximoInteiros = 14;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.SempreFoco;
            this.valorTextBox.Size = new System.Drawing.Size(100, 20);
            this.valorTextBox.TabIndex = 7;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.valorTextBox.TipoValorChanged += new System.EventHandler(this.valorTextBox_TipoValorChanged);
            // 
            // valorLabel
            // 
            this.valorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.valorLabel.AutoSize = true;
            this.valorLabel.Location = new System.Drawing.Point(13, 312);
            this.valorLabel.Name = "valorLabel";
            this.valorLabel.Size = new System.Drawing.Size(34, 13);
            this.valorLabel.TabIndex = 6;
            this.valorLabel.Text = "Valor:";
            // 
            // descricaoTextBox
            // 
            this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoTextBox.Location = new System.Drawing.Point(95, 279);
            this.descricaoTextBox.Name = "descricaoTextBox";
            this.descricaoTextBox.Size = new System.Drawing.Size(655, 20);
            this.descricaoTextBox.TabIndex = 5;
            // 
            // descricaoLabel
            // 
            this.descricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.descricaoLabel.AutoSize = true;
            this.descricaoLabel.Location = new System.Drawing.Point(13, 286);
            this.descricaoLabel.Name = "descricaoLabel";
            this.descricaoLabel.Size = new System.Drawing.Size(58, 13);
            this.descricaoLabel.TabIndex = 4;
            this.descricaoLabel.Text = "Descrição:";
            // 
            // codigoTextBox
            // 
            this.codigoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.codigoTextBox.Location = new System.Drawing.Point(95, 253);
            this.codigoTextBox.MaxLength = 14;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Size = new System.Drawing.Size(100, 20);
            this.codigoTextBox.TabIndex = 3;
            // 
            // codigoLabel
            // 
            this.codigoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.codigoLabel.AutoSize = true;
            this.codigoLabel.Location = new System.Drawing.Point(13, 260);
            this.codigoLabel.Name = "codigoLabel";
            this.codigoLabel.Size = new System.Drawing.Size(43, 13);
            this.codigoLabel.TabIndex = 2;
            this.codigoLabel.Text = "Código:";
            // 
            // planosGrid
            // 
            this.planosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.planosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoColumn,
            this.descricaoColumn,
            this.valorColumn});
            this.planosGrid.Location = new System.Drawing.Point(4, 14);
            this.planosGrid.Name = "planosGrid";
            this.planosGrid.Size = new System.Drawing.Size(772, 230);
            this.planosGrid.TabIndex = 0;
            // 
            // codigoColumn
            // 
            this.codigoColumn.MappingName = "Codigo";
            this.codigoColumn.Text = "Código";
            // 
            // descricaoColumn
            // 
            this.descricaoColumn.DefaultWidth = 350;
            this.descricaoColumn.MappingName = "Descricao";
            this.descricaoColumn.Text = "Descrição";
            // 
            // valorColumn
            // 
            this.valorColumn.MappingName = "Valor";
            this.valorColumn.Text = "Valor";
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
            // PrevidenciaPrivadaUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.planosGroupBox);
            this.Name = "PrevidenciaPrivadaUserControl";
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
        private WK.Windows.Forms.WKGridColumn codigoColumn;
        private WK.Windows.Forms.WKGridColumn descricaoColumn;
        private WK.Windows.Forms.WKGridColumn valorColumn;
        private System.Windows.Forms.Label codigoLabel;
        private WK.Windows.Forms.WKTextBox codigoTextBox;
        private System.Windows.Forms.Label descricaoLabel;
        private WK.Windows.Forms.WKTextBox descricaoTextBox;
        private WK.Windows.Forms.WKValorTextBox valorTextBox;
        private System.Windows.Forms.Label valorLabel;
        private WK.Windows.Forms.WKButton adicionarButton;
        private WK.Windows.Forms.WKButton alterarButton;
        private WK.Windows.Forms.WKButton removerButton;
        private WK.Windows.Forms.ItensEditor planosItensEditor;
        private System.Windows.Forms.Label baseLabel;
        private ELDETEC.Radar.Windows.TipoBaseEventoComboBox tipoBaseEventoComboBox;
        private System.Windows.Forms.CheckBox considerarHoristaCheckBox;
    }
}
