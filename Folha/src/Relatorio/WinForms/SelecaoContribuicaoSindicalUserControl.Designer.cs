namespace Folha.Relatorio.WinForms
{
    partial class SelecaoContribuicaoSindicalUserControl
    {
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.calculoTextBox = new ELDETEC.Radar.Windows.CalculoTextBox();
            this.descricaoCalculoLabel = new System.Windows.Forms.Label();
            this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
            this.descricaoFilialLabel = new System.Windows.Forms.Label();
            this.vencimentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.sindicatoTextBox = new ELDETEC.Radar.Windows.SindicatoTextBox();
            this.descricaoSindicatoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.capitSocFaturTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.exercicioTextBox = new WK.Windows.Forms.WKTextBox();
            this.empregadosRadioButton = new System.Windows.Forms.RadioButton();
            this.patronalRadioButton = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.calculoTextBox,
            this.filialTextBox,
            this.vencimentoTextBox,
            this.label6,
            this.sindicatoTextBox,
            this.capitSocFaturTextBox,
            this.label5,
            this.label4,
            this.label2,
            this.label1,
            this.exercicioTextBox,
            this.descricaoSindicatoLabel,
            this.descricaoFilialLabel,
            this.empregadosRadioButton,
            this.patronalRadioButton,
            this.label7,
            this.descricaoCalculoLabel});
            this.groupBox1.Location = new System.Drawing.Point( 7, 7 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 513, 168 );
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler( this.groupBox1_Enter );
            // 
            // calculoTextBox
            // 
            this.calculoTextBox.AutoSize = false;
            this.calculoTextBox.DescricaoLabel = this.descricaoCalculoLabel;
            this.calculoTextBox.Enabled = false;
            this.calculoTextBox.Location = new System.Drawing.Point( 72, 137 );
            this.calculoTextBox.Name = "calculoTextBox";
            this.calculoTextBox.Size = new System.Drawing.Size( 73, 20 );
            this.calculoTextBox.TabIndex = 15;
            this.calculoTextBox.Text = "";
            // 
            // descricaoCalculoLabel
            // 
            this.descricaoCalculoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoCalculoLabel.Location = new System.Drawing.Point( 152, 140 );
            this.descricaoCalculoLabel.Name = "descricaoCalculoLabel";
            this.descricaoCalculoLabel.Size = new System.Drawing.Size( 353, 17 );
            this.descricaoCalculoLabel.TabIndex = 16;
            this.descricaoCalculoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // filialTextBox
            // 
            this.filialTextBox.DescricaoLabel = this.descricaoFilialLabel;
            this.filialTextBox.Location = new System.Drawing.Point( 72, 65 );
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.Size = new System.Drawing.Size( 73, 20 );
            this.filialTextBox.TabIndex = 3;
            this.filialTextBox.Text = "";
            // 
            // descricaoFilialLabel
            // 
            this.descricaoFilialLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoFilialLabel.Location = new System.Drawing.Point( 152, 65 );
            this.descricaoFilialLabel.Name = "descricaoFilialLabel";
            this.descricaoFilialLabel.Size = new System.Drawing.Size( 352, 20 );
            this.descricaoFilialLabel.TabIndex = 4;
            this.descricaoFilialLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vencimentoTextBox
            // 
            this.vencimentoTextBox.Enabled = false;
            this.vencimentoTextBox.Location = new System.Drawing.Point( 224, 112 );
            this.vencimentoTextBox.Name = "vencimentoTextBox";
            this.vencimentoTextBox.Size = new System.Drawing.Size( 80, 20 );
            this.vencimentoTextBox.TabIndex = 11;
            this.vencimentoTextBox.Text = "00/00/0000";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point( 152, 119 );
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size( 67, 13 );
            this.label6.TabIndex = 10;
            this.label6.Text = "Vencimento:";
            // 
            // sindicatoTextBox
            // 
            this.sindicatoTextBox.DescricaoLabel = this.descricaoSindicatoLabel;
            this.sindicatoTextBox.Location = new System.Drawing.Point( 72, 89 );
            this.sindicatoTextBox.Name = "sindicatoTextBox";
            this.sindicatoTextBox.Size = new System.Drawing.Size( 73, 20 );
            this.sindicatoTextBox.TabIndex = 6;
            this.sindicatoTextBox.Text = "";
            this.sindicatoTextBox.RegistroChanged += new System.EventHandler( this.sindicatoTextBox_RegistroChanged );
            // 
            // descricaoSindicatoLabel
            // 
            this.descricaoSindicatoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoSindicatoLabel.LinhaSimples = true;
            this.descricaoSindicatoLabel.Location = new System.Drawing.Point( 152, 89 );
            this.descricaoSindicatoLabel.Name = "descricaoSindicatoLabel";
            this.descricaoSindicatoLabel.Size = new System.Drawing.Size( 352, 20 );
            this.descricaoSindicatoLabel.TabIndex = 7;
            this.descricaoSindicatoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // capitSocFaturTextBox
            // 
            this.capitSocFaturTextBox.CasasDecimais = ((byte)(2));
            this.capitSocFaturTextBox.Enabled = false;
            this.capitSocFaturTextBox.Location = new System.Drawing.Point( 408, 112 );
            this.capitSocFaturTextBox.MaximoInteiros = ((byte)(14));
            this.capitSocFaturTextBox.Name = "capitSocFaturTextBox";
            this.capitSocFaturTextBox.Size = new System.Drawing.Size( 95, 20 );
            this.capitSocFaturTextBox.TabIndex = 13;
            this.capitSocFaturTextBox.Text = "0,00";
            this.capitSocFaturTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point( 312, 119 );
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size( 99, 13 );
            this.label5.TabIndex = 12;
            this.label5.Text = "Capital Social/Fat.:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point( 13, 119 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 53, 13 );
            this.label4.TabIndex = 8;
            this.label4.Text = "Exercício:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 13, 96 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 54, 13 );
            this.label2.TabIndex = 5;
            this.label2.Text = "Sindicato:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 13, 72 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 31, 13 );
            this.label1.TabIndex = 2;
            this.label1.Text = "Filial:";
            // 
            // exercicioTextBox
            // 
            this.exercicioTextBox.Enabled = false;
            this.exercicioTextBox.Location = new System.Drawing.Point( 72, 112 );
            this.exercicioTextBox.Name = "exercicioTextBox";
            this.exercicioTextBox.Numerico = true;
            this.exercicioTextBox.Size = new System.Drawing.Size( 73, 20 );
            this.exercicioTextBox.TabIndex = 9;
            this.exercicioTextBox.Text = "2003";
            this.exercicioTextBox.Validating += new System.ComponentModel.CancelEventHandler( this.exercicioTextBox_Validating );
            // 
            // empregadosRadioButton
            // 
            this.empregadosRadioButton.Location = new System.Drawing.Point( 13, 40 );
            this.empregadosRadioButton.Name = "empregadosRadioButton";
            this.empregadosRadioButton.Size = new System.Drawing.Size( 88, 21 );
            this.empregadosRadioButton.TabIndex = 1;
            this.empregadosRadioButton.Text = "Empregados";
            this.empregadosRadioButton.CheckedChanged += new System.EventHandler( this.categoriaSindicato_CheckedChanged );
            // 
            // patronalRadioButton
            // 
            this.patronalRadioButton.Checked = true;
            this.patronalRadioButton.Location = new System.Drawing.Point( 13, 19 );
            this.patronalRadioButton.Name = "patronalRadioButton";
            this.patronalRadioButton.Size = new System.Drawing.Size( 67, 21 );
            this.patronalRadioButton.TabIndex = 0;
            this.patronalRadioButton.TabStop = true;
            this.patronalRadioButton.Text = "Patronal";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point( 13, 144 );
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size( 45, 13 );
            this.label7.TabIndex = 14;
            this.label7.Text = "Cálculo:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelecaoContribuicaoSindicalUserControl
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.groupBox1});
            this.Name = "SelecaoContribuicaoSindicalUserControl";
            this.Size = new System.Drawing.Size( 528, 184 );
            this.groupBox1.ResumeLayout( false );
            this.ResumeLayout( false );
        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private WK.Windows.Forms.WKTextBox exercicioTextBox;
        private System.Windows.Forms.Label descricaoFilialLabel;
        private System.Windows.Forms.RadioButton empregadosRadioButton;
        private System.Windows.Forms.RadioButton patronalRadioButton;
        private ELDETEC.Radar.Windows.SindicatoTextBox sindicatoTextBox;
        private ELDETEC.Radar.Windows.FilialTextBox filialTextBox;
        private WK.Windows.Forms.WKToolTipLabel descricaoSindicatoLabel;
        private System.Windows.Forms.Label label6;
        private WK.Windows.Forms.DataTextBox vencimentoTextBox;
        private WK.Windows.Forms.WKValorTextBox capitSocFaturTextBox;
        private System.Windows.Forms.Label label7;
        private ELDETEC.Radar.Windows.CalculoTextBox calculoTextBox;
        private System.Windows.Forms.Label descricaoCalculoLabel;
    }
}
