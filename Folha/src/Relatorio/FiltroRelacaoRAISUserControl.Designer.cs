namespace Folha.Relatorio
{
    sealed partial class FiltroRelacaoRAISUserControl
    {
        private System.Windows.Forms.Label label11;
        private ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        private System.Windows.Forms.Label label3;
        private WK.Windows.Forms.WKTextBox anoBaseTextBox;

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.label11 = new System.Windows.Forms.Label();
            this.anoBaseTextBox = new WK.Windows.Forms.WKTextBox();
            this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Ano Base:";


            // anoBaseTextBox
            this.anoBaseTextBox.Location = new System.Drawing.Point(131, 13);
            this.anoBaseTextBox.MaxLength = 4;
            this.anoBaseTextBox.Name = "anoBaseTextBox";
            this.anoBaseTextBox.Numerico = true;
            this.anoBaseTextBox.Size = new System.Drawing.Size(57, 20);
            this.anoBaseTextBox.TabIndex = 2;

            // tipoOrdenacaoFuncionarioComboBox
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(131, 43);
            this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(216, 21);
            this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 19;

            // label3
            this.label3.Location = new System.Drawing.Point(14, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 23);
            this.label3.TabIndex = 20;
            this.label3.Text = "Ordenar empregados:";

            // FiltroRelacaoRAISUserControl
            this.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.anoBaseTextBox);
            this.Name = "FiltroRelacaoRAISUserControl";
            this.Size = new System.Drawing.Size(483, 85);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
