namespace DalleLia
{
    partial class DiversosFolhaUserControl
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
            this.adtosGroupBox = new System.Windows.Forms.GroupBox();
            this.considerarValor13IntegralCheckBox = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.adicFeriasValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.adiantar13SalarioCheckBox = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.adto13ValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.comissionadoGroupBox = new System.Windows.Forms.GroupBox();
            this.considerarPisoEstadualComissionistaCheckBox = new System.Windows.Forms.CheckBox();
            this.calculoComissionistaAfastamentoSomenteSemComissaoCheckBox = new System.Windows.Forms.CheckBox();
            this.TipoCalcAftoComissionistaComboBox = new ELDETEC.Radar.Windows.TipoCalcAftoComissionistaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DSRComissionadoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.adtosGroupBox.SuspendLayout();
            this.comissionadoGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // adtosGroupBox
            // 
            this.adtosGroupBox.Controls.Add(this.considerarValor13IntegralCheckBox);
            this.adtosGroupBox.Controls.Add(this.label17);
            this.adtosGroupBox.Controls.Add(this.label21);
            this.adtosGroupBox.Controls.Add(this.adicFeriasValorTextBox);
            this.adtosGroupBox.Controls.Add(this.adiantar13SalarioCheckBox);
            this.adtosGroupBox.Controls.Add(this.label13);
            this.adtosGroupBox.Controls.Add(this.label2);
            this.adtosGroupBox.Controls.Add(this.adto13ValorTextBox);
            this.adtosGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.adtosGroupBox.Location = new System.Drawing.Point(0, 0);
            this.adtosGroupBox.Name = "adtosGroupBox";
            this.adtosGroupBox.Size = new System.Drawing.Size(450, 111);
            this.adtosGroupBox.TabIndex = 0;
            this.adtosGroupBox.TabStop = false;
            this.adtosGroupBox.Text = "Adiantamentos/Adicional Férias";
            // 
            // considerarValor13IntegralCheckBox
            // 
            this.considerarValor13IntegralCheckBox.AutoSize = true;
            this.considerarValor13IntegralCheckBox.Location = new System.Drawing.Point(9, 90);
            this.considerarValor13IntegralCheckBox.Name = "considerarValor13IntegralCheckBox";
            this.considerarValor13IntegralCheckBox.Size = new System.Drawing.Size(350, 17);
            this.considerarValor13IntegralCheckBox.TabIndex = 10;
            this.considerarValor13IntegralCheckBox.Text = "Calcular Adiantamento de 13º Salário com 100% do líquido devido";
            this.considerarValor13IntegralCheckBox.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(219, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(20, 16);
            this.label17.TabIndex = 8;
            this.label17.Text = "%";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 47);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(99, 13);
            this.label21.TabIndex = 6;
            this.label21.Text = "Adicional de Férias:";
            // 
            // adicFeriasValorTextBox
            // 
            this.adicFeriasValorTextBox.CasasDecimais = ((byte)(4));
            this.adicFeriasValorTextBox.Location = new System.Drawing.Point(149, 40);
            this.adicFeriasValorTextBox.MaximoInteiros = 14;
            this.adicFeriasValorTextBox.Name = "adicFeriasValorTextBox";
            this.adicFeriasValorTextBox.Size = new System.Drawing.Size(68, 20);
            this.adicFeriasValorTextBox.TabIndex = 7;
            this.adicFeriasValorTextBox.Text = "0,0000";
            this.adicFeriasValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // adiantar13SalarioCheckBox
            // 
            this.adiantar13SalarioCheckBox.AutoSize = true;
            this.adiantar13SalarioCheckBox.Location = new System.Drawing.Point(9, 69);
            this.adiantar13SalarioCheckBox.Name = "adiantar13SalarioCheckBox";
            this.adiantar13SalarioCheckBox.Size = new System.Drawing.Size(193, 17);
            this.adiantar13SalarioCheckBox.TabIndex = 9;
            this.adiantar13SalarioCheckBox.Text = "Adiantamento 13º Salário nas férias";
            this.adiantar13SalarioCheckBox.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(219, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 16);
            this.label13.TabIndex = 5;
            this.label13.Text = "%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Adiantamento 13º:";
            // 
            // adto13ValorTextBox
            // 
            this.adto13ValorTextBox.CasasDecimais = ((byte)(4));
            this.adto13ValorTextBox.Location = new System.Drawing.Point(149, 16);
            this.adto13ValorTextBox.MaximoInteiros = 14;
            this.adto13ValorTextBox.Name = "adto13ValorTextBox";
            this.adto13ValorTextBox.Size = new System.Drawing.Size(68, 20);
            this.adto13ValorTextBox.TabIndex = 4;
            this.adto13ValorTextBox.Text = "0,0000";
            this.adto13ValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // comissionadoGroupBox
            // 
            this.comissionadoGroupBox.Controls.Add(this.considerarPisoEstadualComissionistaCheckBox);
            this.comissionadoGroupBox.Controls.Add(this.calculoComissionistaAfastamentoSomenteSemComissaoCheckBox);
            this.comissionadoGroupBox.Controls.Add(this.TipoCalcAftoComissionistaComboBox);
            this.comissionadoGroupBox.Controls.Add(this.label1);
            this.comissionadoGroupBox.Controls.Add(this.DSRComissionadoTextBox);
            this.comissionadoGroupBox.Controls.Add(this.label12);
            this.comissionadoGroupBox.Controls.Add(this.label15);
            this.comissionadoGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comissionadoGroupBox.Location = new System.Drawing.Point(0, 112);
            this.comissionadoGroupBox.Name = "comissionadoGroupBox";
            this.comissionadoGroupBox.Size = new System.Drawing.Size(450, 108);
            this.comissionadoGroupBox.TabIndex = 1;
            this.comissionadoGroupBox.TabStop = false;
            this.comissionadoGroupBox.Text = "Comissionistas";
            // 
            // considerarPisoEstadualComissionistaCheckBox
            // 
            this.considerarPisoEstadualComissionistaCheckBox.AutoSize = true;
            this.considerarPisoEstadualComissionistaCheckBox.Location = new System.Drawing.Point(9, 88);
            this.considerarPisoEstadualComissionistaCheckBox.Name = "considerarPisoEstadualComissionistaCheckBox";
            this.considerarPisoEstadualComissionistaCheckBox.Size = new System.Drawing.Size(356, 17);
            this.considerarPisoEstadualComissionistaCheckBox.TabIndex = 6;
            this.considerarPisoEstadualComissionistaCheckBox.Text = "Considerar piso estadual no cálculo do complemento salário normativo";
            this.considerarPisoEstadualComissionistaCheckBox.UseVisualStyleBackColor = true;
            // 
            // calculoComissionistaAfastamentoSomenteSemComissaoCheckBox
            // 
            this.calculoComissionistaAfastamentoSomenteSemComissaoCheckBox.AutoSize = true;
            this.calculoComissionistaAfastamentoSomenteSemComissaoCheckBox.Location = new System.Drawing.Point(9, 67);
            this.calculoComissionistaAfastamentoSomenteSemComissaoCheckBox.Name = "calculoComissionistaAfastamentoSomenteSemComissaoCheckBox";
            this.calculoComissionistaAfastamentoSomenteSemComissaoCheckBox.Size = new System.Drawing.Size(357, 17);
            this.calculoComissionistaAfastamentoSomenteSemComissaoCheckBox.TabIndex = 5;
            this.calculoComissionistaAfastamentoSomenteSemComissaoCheckBox.Text = "Aplicar somente quando não houver rubrica de comissão no mês atual";
            this.calculoComissionistaAfastamentoSomenteSemComissaoCheckBox.UseVisualStyleBackColor = true;
            // 
            // TipoCalcAftoComissionistaComboBox
            // 
            this.TipoCalcAftoComissionistaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.TipoCalcAftoComissionistaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TipoCalcAftoComissionistaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoCalcAftoComissionistaComboBox.Filtro = new string[0];
            this.TipoCalcAftoComissionistaComboBox.FormattingEnabled = true;
            this.TipoCalcAftoComissionistaComboBox.Location = new System.Drawing.Point(149, 38);
            this.TipoCalcAftoComissionistaComboBox.Name = "TipoCalcAftoComissionistaComboBox";
            this.TipoCalcAftoComissionistaComboBox.Size = new System.Drawing.Size(216, 21);
            this.TipoCalcAftoComissionistaComboBox.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Afastamento:";
            // 
            // DSRComissionadoTextBox
            // 
            this.DSRComissionadoTextBox.CasasDecimais = ((byte)(4));
            this.DSRComissionadoTextBox.Location = new System.Drawing.Point(149, 14);
            this.DSRComissionadoTextBox.MaximoInteiros = 14;
            this.DSRComissionadoTextBox.Name = "DSRComissionadoTextBox";
            this.DSRComissionadoTextBox.Size = new System.Drawing.Size(68, 20);
            this.DSRComissionadoTextBox.TabIndex = 1;
            this.DSRComissionadoTextBox.Text = "0,0000";
            this.DSRComissionadoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(218, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 16);
            this.label12.TabIndex = 2;
            this.label12.Text = "%";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(115, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "DSR sobre Comissões:";
            // 
            // DiversosFolhaUserControl
            // 
            this.Controls.Add(this.comissionadoGroupBox);
            this.Controls.Add(this.adtosGroupBox);
            this.Name = "DiversosFolhaUserControl";
            this.Size = new System.Drawing.Size(450, 220);
            this.adtosGroupBox.ResumeLayout(false);
            this.adtosGroupBox.PerformLayout();
            this.comissionadoGroupBox.ResumeLayout(false);
            this.comissionadoGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox adtosGroupBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private WK.Windows.Forms.WKValorTextBox adicFeriasValorTextBox;
        private System.Windows.Forms.CheckBox adiantar13SalarioCheckBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private WK.Windows.Forms.WKValorTextBox adto13ValorTextBox;
        private System.Windows.Forms.GroupBox comissionadoGroupBox;
        private WK.Windows.Forms.WKValorTextBox DSRComissionadoTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private ELDETEC.Radar.Windows.TipoCalcAftoComissionistaComboBox TipoCalcAftoComissionistaComboBox;
        private System.Windows.Forms.CheckBox calculoComissionistaAfastamentoSomenteSemComissaoCheckBox;
        private System.Windows.Forms.CheckBox considerarPisoEstadualComissionistaCheckBox;
        private System.Windows.Forms.CheckBox considerarValor13IntegralCheckBox;



    }
}
