namespace DalleLia
{
    partial class DiversosPontoUserControl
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
            this.repGroupBox = new System.Windows.Forms.GroupBox();
            this.podeUtilizarRegistradorAlternativo = new System.Windows.Forms.CheckBox();
            this.escalaRevezamentoGroupBox = new System.Windows.Forms.GroupBox();
            this.sumula444CheckBox = new System.Windows.Forms.CheckBox();
            this.considerarJornadaFeriadoCheckBox = new System.Windows.Forms.CheckBox();
            this.considerarFeriadoHoraExtraCheckBox = new System.Windows.Forms.CheckBox();
            this.apurarComoFeriadoCheckBox = new System.Windows.Forms.CheckBox();
            this.integrarHBancoOriginaischeckBox = new System.Windows.Forms.CheckBox();
            this.percentualDiaSeguinteCheckBox = new System.Windows.Forms.CheckBox();
            this.repGroupBox.SuspendLayout();
            this.escalaRevezamentoGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // repGroupBox
            // 
            this.repGroupBox.Controls.Add(this.podeUtilizarRegistradorAlternativo);
            this.repGroupBox.Location = new System.Drawing.Point(0, 169);
            this.repGroupBox.Name = "repGroupBox";
            this.repGroupBox.Size = new System.Drawing.Size(449, 41);
            this.repGroupBox.TabIndex = 4;
            this.repGroupBox.TabStop = false;
            this.repGroupBox.Text = "Registrador Eletrônico de Ponto";
            // 
            // podeUtilizarRegistradorAlternativo
            // 
            this.podeUtilizarRegistradorAlternativo.AutoSize = true;
            this.podeUtilizarRegistradorAlternativo.Location = new System.Drawing.Point(9, 19);
            this.podeUtilizarRegistradorAlternativo.Name = "podeUtilizarRegistradorAlternativo";
            this.podeUtilizarRegistradorAlternativo.Size = new System.Drawing.Size(270, 17);
            this.podeUtilizarRegistradorAlternativo.TabIndex = 0;
            this.podeUtilizarRegistradorAlternativo.Text = "Pode utilizar sistema alternativo de registro de ponto";
            // 
            // escalaRevezamentoGroupBox
            // 
            this.escalaRevezamentoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.escalaRevezamentoGroupBox.Controls.Add(this.sumula444CheckBox);
            this.escalaRevezamentoGroupBox.Controls.Add(this.considerarJornadaFeriadoCheckBox);
            this.escalaRevezamentoGroupBox.Controls.Add(this.considerarFeriadoHoraExtraCheckBox);
            this.escalaRevezamentoGroupBox.Location = new System.Drawing.Point(0, 3);
            this.escalaRevezamentoGroupBox.Name = "escalaRevezamentoGroupBox";
            this.escalaRevezamentoGroupBox.Size = new System.Drawing.Size(450, 85);
            this.escalaRevezamentoGroupBox.TabIndex = 0;
            this.escalaRevezamentoGroupBox.TabStop = false;
            this.escalaRevezamentoGroupBox.Text = "Escala de Revezamento";
            // 
            // sumula444CheckBox
            // 
            this.sumula444CheckBox.AutoSize = true;
            this.sumula444CheckBox.Location = new System.Drawing.Point(9, 19);
            this.sumula444CheckBox.Name = "sumula444CheckBox";
            this.sumula444CheckBox.Size = new System.Drawing.Size(160, 17);
            this.sumula444CheckBox.TabIndex = 0;
            this.sumula444CheckBox.Text = "Considerar súmula TST 444.";
            this.sumula444CheckBox.UseVisualStyleBackColor = true;
            this.sumula444CheckBox.CheckedChanged += new System.EventHandler(this.sumula444CheckBox_CheckedChanged);
            // 
            // considerarJornadaFeriadoCheckBox
            // 
            this.considerarJornadaFeriadoCheckBox.AutoSize = true;
            this.considerarJornadaFeriadoCheckBox.Location = new System.Drawing.Point(9, 63);
            this.considerarJornadaFeriadoCheckBox.Name = "considerarJornadaFeriadoCheckBox";
            this.considerarJornadaFeriadoCheckBox.Size = new System.Drawing.Size(278, 17);
            this.considerarJornadaFeriadoCheckBox.TabIndex = 2;
            this.considerarJornadaFeriadoCheckBox.Text = "Considerar horas da jornada trabalhada como feriado.";
            this.considerarJornadaFeriadoCheckBox.UseVisualStyleBackColor = true;
            // 
            // considerarFeriadoHoraExtraCheckBox
            // 
            this.considerarFeriadoHoraExtraCheckBox.AutoSize = true;
            this.considerarFeriadoHoraExtraCheckBox.Location = new System.Drawing.Point(9, 41);
            this.considerarFeriadoHoraExtraCheckBox.Name = "considerarFeriadoHoraExtraCheckBox";
            this.considerarFeriadoHoraExtraCheckBox.Size = new System.Drawing.Size(237, 17);
            this.considerarFeriadoHoraExtraCheckBox.TabIndex = 1;
            this.considerarFeriadoHoraExtraCheckBox.Text = "Considerar horas do feriado como hora extra.";
            this.considerarFeriadoHoraExtraCheckBox.UseVisualStyleBackColor = true;
            // 
            // apurarComoFeriadoCheckBox
            // 
            this.apurarComoFeriadoCheckBox.AutoSize = true;
            this.apurarComoFeriadoCheckBox.Location = new System.Drawing.Point(9, 96);
            this.apurarComoFeriadoCheckBox.Name = "apurarComoFeriadoCheckBox";
            this.apurarComoFeriadoCheckBox.Size = new System.Drawing.Size(321, 17);
            this.apurarComoFeriadoCheckBox.TabIndex = 1;
            this.apurarComoFeriadoCheckBox.Text = "Apurar hora extra após a meia noite, quando antecede feriado.";
            this.apurarComoFeriadoCheckBox.UseVisualStyleBackColor = true;
            // 
            // integrarHBancoOriginaischeckBox
            // 
            this.integrarHBancoOriginaischeckBox.AutoSize = true;
            this.integrarHBancoOriginaischeckBox.Location = new System.Drawing.Point(9, 119);
            this.integrarHBancoOriginaischeckBox.Name = "integrarHBancoOriginaischeckBox";
            this.integrarHBancoOriginaischeckBox.Size = new System.Drawing.Size(288, 17);
            this.integrarHBancoOriginaischeckBox.TabIndex = 2;
            this.integrarHBancoOriginaischeckBox.Text = "Gravar hora extra original para saldo do banco de horas";
            this.integrarHBancoOriginaischeckBox.UseVisualStyleBackColor = true;
            // 
            // percentualDiaSeguinteCheckBox
            // 
            this.percentualDiaSeguinteCheckBox.AutoSize = true;
            this.percentualDiaSeguinteCheckBox.Location = new System.Drawing.Point(9, 143);
            this.percentualDiaSeguinteCheckBox.Name = "percentualDiaSeguinteCheckBox";
            this.percentualDiaSeguinteCheckBox.Size = new System.Drawing.Size(262, 17);
            this.percentualDiaSeguinteCheckBox.TabIndex = 3;
            this.percentualDiaSeguinteCheckBox.Text = "Percentual dia seguinte, quando antecede feriado";
            this.percentualDiaSeguinteCheckBox.UseVisualStyleBackColor = true;
            // 
            // DiversosPontoUserControl
            // 
            this.Controls.Add(this.percentualDiaSeguinteCheckBox);
            this.Controls.Add(this.integrarHBancoOriginaischeckBox);
            this.Controls.Add(this.apurarComoFeriadoCheckBox);
            this.Controls.Add(this.escalaRevezamentoGroupBox);
            this.Controls.Add(this.repGroupBox);
            this.Name = "DiversosPontoUserControl";
            this.Size = new System.Drawing.Size(450, 220);
            this.repGroupBox.ResumeLayout(false);
            this.repGroupBox.PerformLayout();
            this.escalaRevezamentoGroupBox.ResumeLayout(false);
            this.escalaRevezamentoGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.GroupBox repGroupBox;
        private System.Windows.Forms.CheckBox podeUtilizarRegistradorAlternativo;
        private System.Windows.Forms.GroupBox escalaRevezamentoGroupBox;
        private System.Windows.Forms.CheckBox considerarJornadaFeriadoCheckBox;
        private System.Windows.Forms.CheckBox considerarFeriadoHoraExtraCheckBox;
        private System.Windows.Forms.CheckBox apurarComoFeriadoCheckBox;
        private System.Windows.Forms.CheckBox sumula444CheckBox;
        private System.Windows.Forms.CheckBox integrarHBancoOriginaischeckBox;
        private System.Windows.Forms.CheckBox percentualDiaSeguinteCheckBox;
    }
}
