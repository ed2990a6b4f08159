namespace DalleLia
{
    partial class AdicionalAnuidadeUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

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
            this.anuidadeMesCheckableTextBox = new WK.Windows.Forms.MesCheckableTextBox();
            this.labelMesesPagamento = new System.Windows.Forms.Label();
            this.labelLimitador = new System.Windows.Forms.Label();
            this.anuidadeLimitadorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.inicioVigenciaLabel = new System.Windows.Forms.Label();
            this.anuidadeInicioVigenciaTextBox = new WK.Windows.Forms.DataTextBox();
            this.SuspendLayout();
            // 
            // anuidadeMesCheckableTextBox
            // 
            this.anuidadeMesCheckableTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.anuidadeMesCheckableTextBox.Filtro = new string[] {
        "Nenhum"};
            this.anuidadeMesCheckableTextBox.Location = new System.Drawing.Point(380, 3);
            this.anuidadeMesCheckableTextBox.Name = "anuidadeMesCheckableTextBox";
            this.anuidadeMesCheckableTextBox.OrdenacaoAlfabetica = false;
            this.anuidadeMesCheckableTextBox.RazaoTamanho = 1;
            this.anuidadeMesCheckableTextBox.ReadOnly = true;
            this.anuidadeMesCheckableTextBox.Size = new System.Drawing.Size(90, 20);
            this.anuidadeMesCheckableTextBox.TabIndex = 4;
            this.anuidadeMesCheckableTextBox.Text = "(Nenhum)";
            // 
            // labelMesesPagamento
            // 
            this.labelMesesPagamento.AutoSize = true;
            this.labelMesesPagamento.Location = new System.Drawing.Point(257, 8);
            this.labelMesesPagamento.Name = "labelMesesPagamento";
            this.labelMesesPagamento.Size = new System.Drawing.Size(98, 13);
            this.labelMesesPagamento.TabIndex = 9;
            this.labelMesesPagamento.Text = "Meses Pagamento:";
            // 
            // labelLimitador
            // 
            this.labelLimitador.AutoSize = true;
            this.labelLimitador.Location = new System.Drawing.Point(0, 11);
            this.labelLimitador.Name = "labelLimitador";
            this.labelLimitador.Size = new System.Drawing.Size(104, 13);
            this.labelLimitador.TabIndex = 8;
            this.labelLimitador.Text = "Lim. Tempo Serviço:";
            // 
            // anuidadeLimitadorTextBox
            // 
            this.anuidadeLimitadorTextBox.CasasDecimais = ((byte)(2));
            this.anuidadeLimitadorTextBox.Location = new System.Drawing.Point(128, 3);
            this.anuidadeLimitadorTextBox.MaximoInteiros = 14;
            this.anuidadeLimitadorTextBox.Name = "anuidadeLimitadorTextBox";
            this.anuidadeLimitadorTextBox.Size = new System.Drawing.Size(75, 20);
            this.anuidadeLimitadorTextBox.TabIndex = 3;
            this.anuidadeLimitadorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // inicioVigenciaLabel
            // 
            this.inicioVigenciaLabel.AutoSize = true;
            this.inicioVigenciaLabel.Location = new System.Drawing.Point(479, 8);
            this.inicioVigenciaLabel.Name = "inicioVigenciaLabel";
            this.inicioVigenciaLabel.Size = new System.Drawing.Size(81, 13);
            this.inicioVigenciaLabel.TabIndex = 10;
            this.inicioVigenciaLabel.Text = "Início Vigência:";
            // 
            // anuidadeInicioVigenciaTextBox
            // 
            this.anuidadeInicioVigenciaTextBox.Location = new System.Drawing.Point(580, 2);
            this.anuidadeInicioVigenciaTextBox.Name = "anuidadeInicioVigenciaTextBox";
            this.anuidadeInicioVigenciaTextBox.Size = new System.Drawing.Size(89, 20);
            this.anuidadeInicioVigenciaTextBox.TabIndex = 11;
            this.anuidadeInicioVigenciaTextBox.Text = "00/00/0000";
            // 
            // AdicionalAnuidadeUserControl
            // 
            this.Controls.Add(this.anuidadeInicioVigenciaTextBox);
            this.Controls.Add(this.inicioVigenciaLabel);
            this.Controls.Add(this.anuidadeLimitadorTextBox);
            this.Controls.Add(this.labelLimitador);
            this.Controls.Add(this.labelMesesPagamento);
            this.Controls.Add(this.anuidadeMesCheckableTextBox);
            this.Name = "AdicionalAnuidadeUserControl";
            this.Size = new System.Drawing.Size(673, 27);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelLimitador;
        private System.Windows.Forms.Label labelMesesPagamento;
        private ELDETEC.Radar.Objetos.AdicionalAnuidade adicionalAnuidadeEditado;
        private WK.Windows.Forms.MesCheckableTextBox anuidadeMesCheckableTextBox;
        private WK.Windows.Forms.WKValorTextBox anuidadeLimitadorTextBox;
        private System.Windows.Forms.Label inicioVigenciaLabel;
        private WK.Windows.Forms.DataTextBox anuidadeInicioVigenciaTextBox;
    }
}
