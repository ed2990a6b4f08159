namespace FPPag
{
    public partial class CooperativaUserControl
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        private void InitializeComponent()
        {
            this.valorLiquidoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.outrosDescontosTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.issGroupBox = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.issValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.issAliquotaTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.issBaseTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.irrfGroupBox = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.irrfValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.irrfAliquotaTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.irrfBaseTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.inssGroupBox = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.inss25ValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.inss25AliquotaTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.inss25BaseTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.inss20ValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.inss20AliquotaTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.inss20BaseTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.inss15ValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.inssAliquota = new WK.Windows.Forms.WKValorTextBox();
            this.inss15BaseTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.inssValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.inss15AliquotaTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.inssBaseTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.editadoFormDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.issGroupBox.SuspendLayout();
            this.irrfGroupBox.SuspendLayout();
            this.inssGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // valorLiquidoTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.valorLiquidoTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.valorLiquidoTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.valorLiquidoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.valorLiquidoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.valorLiquidoTextBox, "");
            this.editadoFormDataBinder.SetBindProperty(this.valorLiquidoTextBox, "ValorLiquido");
            this.valorLiquidoTextBox.CasasDecimais = ((byte)(2));
            this.valorLiquidoTextBox.Location = new System.Drawing.Point(359, 248);
            this.valorLiquidoTextBox.MaximoInteiros = 14;
            this.valorLiquidoTextBox.Name = "valorLiquidoTextBox";
            this.valorLiquidoTextBox.ReadOnly = true;
            this.valorLiquidoTextBox.Size = new System.Drawing.Size(75, 20);
            this.valorLiquidoTextBox.TabIndex = 4;
            this.valorLiquidoTextBox.Text = "0,00";
            this.valorLiquidoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label29, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label29, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label29, null);
            this.formDataBinder.SetBindProperty(this.label29, null);
            this.label29.Location = new System.Drawing.Point(238, 255);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(73, 13);
            this.label29.TabIndex = 6;
            this.label29.Text = "Valor Líquido:";
            // 
            // outrosDescontosTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.outrosDescontosTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.outrosDescontosTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.outrosDescontosTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.outrosDescontosTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.outrosDescontosTextBox, "OutrosDescontos");
            this.editadoFormDataBinder.SetBindProperty(this.outrosDescontosTextBox, "OutrosDescontos");
            this.outrosDescontosTextBox.CasasDecimais = ((byte)(2));
            this.outrosDescontosTextBox.Location = new System.Drawing.Point(156, 248);
            this.outrosDescontosTextBox.MaximoInteiros = 14;
            this.outrosDescontosTextBox.Name = "outrosDescontosTextBox";
            this.outrosDescontosTextBox.Size = new System.Drawing.Size(75, 20);
            this.outrosDescontosTextBox.TabIndex = 3;
            this.outrosDescontosTextBox.Text = "0,00";
            this.outrosDescontosTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.outrosDescontosTextBox.Leave += new System.EventHandler(this.outrosDescontosTextBox_Leave);
            // 
            // issGroupBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.issGroupBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.issGroupBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.issGroupBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.issGroupBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.issGroupBox, null);
            this.formDataBinder.SetBindProperty(this.issGroupBox, null);
            this.issGroupBox.Controls.Add(this.label16);
            this.issGroupBox.Controls.Add(this.issValorTextBox);
            this.issGroupBox.Controls.Add(this.issAliquotaTextBox);
            this.issGroupBox.Controls.Add(this.issBaseTextBox);
            this.issGroupBox.Controls.Add(this.label20);
            this.issGroupBox.Controls.Add(this.label26);
            this.issGroupBox.Controls.Add(this.label27);
            this.issGroupBox.Location = new System.Drawing.Point(6, 189);
            this.issGroupBox.Name = "issGroupBox";
            this.issGroupBox.Size = new System.Drawing.Size(680, 48);
            this.issGroupBox.TabIndex = 2;
            this.issGroupBox.TabStop = false;
            this.issGroupBox.Text = "ISS";
            // 
            // label16
            // 
            this.editadoFormDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label16, null);
            this.formDataBinder.SetBindProperty(this.label16, null);
            this.label16.Location = new System.Drawing.Point(430, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 14);
            this.label16.TabIndex = 5;
            this.label16.Text = "%";
            // 
            // issValorTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.issValorTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.issValorTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.issValorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.issValorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.issValorTextBox, "");
            this.editadoFormDataBinder.SetBindProperty(this.issValorTextBox, "ISSValor");
            this.issValorTextBox.CasasDecimais = ((byte)(2));
            this.issValorTextBox.Location = new System.Drawing.Point(599, 16);
            this.issValorTextBox.MaximoInteiros = 14;
            this.issValorTextBox.Name = "issValorTextBox";
            this.issValorTextBox.ReadOnly = true;
            this.issValorTextBox.Size = new System.Drawing.Size(75, 20);
            this.issValorTextBox.TabIndex = 2;
            this.issValorTextBox.Text = "0,00";
            this.issValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // issAliquotaTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.issAliquotaTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.issAliquotaTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.issAliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.issAliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.issAliquotaTextBox, "ISSAliquota.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.issAliquotaTextBox, "ISSAliquota.Vlr");
            this.issAliquotaTextBox.CasasDecimais = ((byte)(2));
            this.issAliquotaTextBox.Location = new System.Drawing.Point(353, 16);
            this.issAliquotaTextBox.MaximoInteiros = 14;
            this.issAliquotaTextBox.Name = "issAliquotaTextBox";
            this.issAliquotaTextBox.Size = new System.Drawing.Size(75, 20);
            this.issAliquotaTextBox.TabIndex = 1;
            this.issAliquotaTextBox.Text = "0,00";
            this.issAliquotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.issAliquotaTextBox.Leave += new System.EventHandler(this.issAliquotaTextBox_Leave);
            // 
            // issBaseTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.issBaseTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.issBaseTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.issBaseTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.issBaseTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.issBaseTextBox, "ISSBase.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.issBaseTextBox, "ISSBase.Vlr");
            this.issBaseTextBox.CasasDecimais = ((byte)(2));
            this.issBaseTextBox.Location = new System.Drawing.Point(150, 16);
            this.issBaseTextBox.MaximoInteiros = 14;
            this.issBaseTextBox.Name = "issBaseTextBox";
            this.issBaseTextBox.Size = new System.Drawing.Size(75, 20);
            this.issBaseTextBox.TabIndex = 0;
            this.issBaseTextBox.Text = "0,00";
            this.issBaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.issBaseTextBox.Leave += new System.EventHandler(this.issBaseTextBox_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label20, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label20, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label20, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label20, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label20, null);
            this.formDataBinder.SetBindProperty(this.label20, null);
            this.label20.Location = new System.Drawing.Point(455, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "Valor ISS:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label26, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label26, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label26, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label26, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label26, null);
            this.formDataBinder.SetBindProperty(this.label26, null);
            this.label26.Location = new System.Drawing.Point(232, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(27, 13);
            this.label26.TabIndex = 4;
            this.label26.Text = "ISS:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label27, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label27, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label27, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label27, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label27, null);
            this.formDataBinder.SetBindProperty(this.label27, null);
            this.label27.Location = new System.Drawing.Point(6, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(54, 13);
            this.label27.TabIndex = 3;
            this.label27.Text = "Base ISS:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label28, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label28, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label28, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label28, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label28, null);
            this.formDataBinder.SetBindProperty(this.label28, null);
            this.label28.Location = new System.Drawing.Point(12, 255);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(95, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = "Outros Descontos:";
            // 
            // irrfGroupBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.irrfGroupBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.irrfGroupBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.irrfGroupBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.irrfGroupBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.irrfGroupBox, null);
            this.formDataBinder.SetBindProperty(this.irrfGroupBox, null);
            this.irrfGroupBox.Controls.Add(this.label15);
            this.irrfGroupBox.Controls.Add(this.irrfValorTextBox);
            this.irrfGroupBox.Controls.Add(this.irrfAliquotaTextBox);
            this.irrfGroupBox.Controls.Add(this.irrfBaseTextBox);
            this.irrfGroupBox.Controls.Add(this.label17);
            this.irrfGroupBox.Controls.Add(this.label18);
            this.irrfGroupBox.Controls.Add(this.label19);
            this.irrfGroupBox.Location = new System.Drawing.Point(6, 135);
            this.irrfGroupBox.Name = "irrfGroupBox";
            this.irrfGroupBox.Size = new System.Drawing.Size(680, 48);
            this.irrfGroupBox.TabIndex = 1;
            this.irrfGroupBox.TabStop = false;
            this.irrfGroupBox.Text = "IRRF";
            // 
            // label15
            // 
            this.editadoFormDataBinder.SetBindActions(this.label15, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label15, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label15, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label15, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label15, null);
            this.formDataBinder.SetBindProperty(this.label15, null);
            this.label15.Location = new System.Drawing.Point(430, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(15, 14);
            this.label15.TabIndex = 5;
            this.label15.Text = "%";
            // 
            // irrfValorTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.irrfValorTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.irrfValorTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.irrfValorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.irrfValorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.irrfValorTextBox, "");
            this.editadoFormDataBinder.SetBindProperty(this.irrfValorTextBox, "IRRFValor");
            this.irrfValorTextBox.CasasDecimais = ((byte)(2));
            this.irrfValorTextBox.Location = new System.Drawing.Point(599, 16);
            this.irrfValorTextBox.MaximoInteiros = 14;
            this.irrfValorTextBox.Name = "irrfValorTextBox";
            this.irrfValorTextBox.ReadOnly = true;
            this.irrfValorTextBox.Size = new System.Drawing.Size(75, 20);
            this.irrfValorTextBox.TabIndex = 2;
            this.irrfValorTextBox.Text = "0,00";
            this.irrfValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // irrfAliquotaTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.irrfAliquotaTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.irrfAliquotaTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.irrfAliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.irrfAliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.irrfAliquotaTextBox, "IRRFAliquota.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.irrfAliquotaTextBox, "IRRFAliquota.Vlr");
            this.irrfAliquotaTextBox.CasasDecimais = ((byte)(2));
            this.irrfAliquotaTextBox.Location = new System.Drawing.Point(353, 16);
            this.irrfAliquotaTextBox.MaximoInteiros = 14;
            this.irrfAliquotaTextBox.Name = "irrfAliquotaTextBox";
            this.irrfAliquotaTextBox.Size = new System.Drawing.Size(75, 20);
            this.irrfAliquotaTextBox.TabIndex = 1;
            this.irrfAliquotaTextBox.Text = "0,00";
            this.irrfAliquotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.irrfAliquotaTextBox.Leave += new System.EventHandler(this.irrfAliquotaTextBox_Leave);
            // 
            // irrfBaseTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.irrfBaseTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.irrfBaseTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.irrfBaseTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.irrfBaseTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.irrfBaseTextBox, "IRRFBase.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.irrfBaseTextBox, "IRRFBase.Vlr");
            this.irrfBaseTextBox.CasasDecimais = ((byte)(2));
            this.irrfBaseTextBox.Location = new System.Drawing.Point(150, 16);
            this.irrfBaseTextBox.MaximoInteiros = 14;
            this.irrfBaseTextBox.Name = "irrfBaseTextBox";
            this.irrfBaseTextBox.Size = new System.Drawing.Size(75, 20);
            this.irrfBaseTextBox.TabIndex = 0;
            this.irrfBaseTextBox.Text = "0,00";
            this.irrfBaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.irrfBaseTextBox.Leave += new System.EventHandler(this.irrfBaseTextBox_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label17, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label17, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label17, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label17, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label17, null);
            this.formDataBinder.SetBindProperty(this.label17, null);
            this.label17.Location = new System.Drawing.Point(455, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Valor IRRF:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label18, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label18, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label18, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label18, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label18, null);
            this.formDataBinder.SetBindProperty(this.label18, null);
            this.label18.Location = new System.Drawing.Point(232, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "IRRF:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label19, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label19, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label19, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label19, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label19, null);
            this.formDataBinder.SetBindProperty(this.label19, null);
            this.label19.Location = new System.Drawing.Point(6, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(62, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "Base IRRF:";
            // 
            // inssGroupBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inssGroupBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.inssGroupBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.inssGroupBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.inssGroupBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.inssGroupBox, null);
            this.formDataBinder.SetBindProperty(this.inssGroupBox, null);
            this.inssGroupBox.Controls.Add(this.label25);
            this.inssGroupBox.Controls.Add(this.label21);
            this.inssGroupBox.Controls.Add(this.inss25ValorTextBox);
            this.inssGroupBox.Controls.Add(this.inss25AliquotaTextBox);
            this.inssGroupBox.Controls.Add(this.inss25BaseTextBox);
            this.inssGroupBox.Controls.Add(this.label22);
            this.inssGroupBox.Controls.Add(this.label23);
            this.inssGroupBox.Controls.Add(this.label24);
            this.inssGroupBox.Controls.Add(this.label14);
            this.inssGroupBox.Controls.Add(this.label13);
            this.inssGroupBox.Controls.Add(this.inss20ValorTextBox);
            this.inssGroupBox.Controls.Add(this.inss20AliquotaTextBox);
            this.inssGroupBox.Controls.Add(this.inss20BaseTextBox);
            this.inssGroupBox.Controls.Add(this.inss15ValorTextBox);
            this.inssGroupBox.Controls.Add(this.inssAliquota);
            this.inssGroupBox.Controls.Add(this.inss15BaseTextBox);
            this.inssGroupBox.Controls.Add(this.inssValorTextBox);
            this.inssGroupBox.Controls.Add(this.inss15AliquotaTextBox);
            this.inssGroupBox.Controls.Add(this.inssBaseTextBox);
            this.inssGroupBox.Controls.Add(this.label10);
            this.inssGroupBox.Controls.Add(this.label11);
            this.inssGroupBox.Controls.Add(this.label12);
            this.inssGroupBox.Controls.Add(this.label7);
            this.inssGroupBox.Controls.Add(this.label8);
            this.inssGroupBox.Controls.Add(this.label9);
            this.inssGroupBox.Controls.Add(this.label4);
            this.inssGroupBox.Controls.Add(this.label5);
            this.inssGroupBox.Controls.Add(this.label6);
            this.inssGroupBox.Location = new System.Drawing.Point(6, 3);
            this.inssGroupBox.Name = "inssGroupBox";
            this.inssGroupBox.Size = new System.Drawing.Size(680, 126);
            this.inssGroupBox.TabIndex = 0;
            this.inssGroupBox.TabStop = false;
            this.inssGroupBox.Text = "INSS";
            // 
            // label25
            // 
            this.editadoFormDataBinder.SetBindActions(this.label25, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label25, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label25, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label25, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label25, null);
            this.formDataBinder.SetBindProperty(this.label25, null);
            this.label25.Location = new System.Drawing.Point(428, 48);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(15, 14);
            this.label25.TabIndex = 18;
            this.label25.Text = "%";
            // 
            // label21
            // 
            this.editadoFormDataBinder.SetBindActions(this.label21, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label21, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label21, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label21, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label21, null);
            this.formDataBinder.SetBindProperty(this.label21, null);
            this.label21.Location = new System.Drawing.Point(428, 100);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(15, 14);
            this.label21.TabIndex = 26;
            this.label21.Text = "%";
            // 
            // inss25ValorTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inss25ValorTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.inss25ValorTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.inss25ValorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.inss25ValorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inss25ValorTextBox, "");
            this.editadoFormDataBinder.SetBindProperty(this.inss25ValorTextBox, "INSS25AnosValor");
            this.inss25ValorTextBox.CasasDecimais = ((byte)(2));
            this.inss25ValorTextBox.Location = new System.Drawing.Point(599, 94);
            this.inss25ValorTextBox.MaximoInteiros = 14;
            this.inss25ValorTextBox.Name = "inss25ValorTextBox";
            this.inss25ValorTextBox.ReadOnly = true;
            this.inss25ValorTextBox.Size = new System.Drawing.Size(75, 20);
            this.inss25ValorTextBox.TabIndex = 11;
            this.inss25ValorTextBox.Text = "0,00";
            this.inss25ValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // inss25AliquotaTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inss25AliquotaTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.inss25AliquotaTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.inss25AliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.inss25AliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inss25AliquotaTextBox, "INSS25AnosAliquota");
            this.editadoFormDataBinder.SetBindProperty(this.inss25AliquotaTextBox, "INSS25AnosAliquota");
            this.inss25AliquotaTextBox.CasasDecimais = ((byte)(2));
            this.inss25AliquotaTextBox.Location = new System.Drawing.Point(353, 94);
            this.inss25AliquotaTextBox.MaximoInteiros = 14;
            this.inss25AliquotaTextBox.Name = "inss25AliquotaTextBox";
            this.inss25AliquotaTextBox.Size = new System.Drawing.Size(75, 20);
            this.inss25AliquotaTextBox.TabIndex = 10;
            this.inss25AliquotaTextBox.Text = "0,00";
            this.inss25AliquotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inss25AliquotaTextBox.Leave += new System.EventHandler(this.inss25AliquotaTextBox_Leave);
            // 
            // inss25BaseTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inss25BaseTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.inss25BaseTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.inss25BaseTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.inss25BaseTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inss25BaseTextBox, "INSS25AnosBase.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.inss25BaseTextBox, "INSS25AnosBase.Vlr");
            this.inss25BaseTextBox.CasasDecimais = ((byte)(2));
            this.inss25BaseTextBox.Location = new System.Drawing.Point(150, 94);
            this.inss25BaseTextBox.MaximoInteiros = 14;
            this.inss25BaseTextBox.Name = "inss25BaseTextBox";
            this.inss25BaseTextBox.Size = new System.Drawing.Size(75, 20);
            this.inss25BaseTextBox.TabIndex = 9;
            this.inss25BaseTextBox.Text = "0,00";
            this.inss25BaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inss25BaseTextBox.Leave += new System.EventHandler(this.inss25BaseTextBox_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label22, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label22, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label22, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label22, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label22, null);
            this.formDataBinder.SetBindProperty(this.label22, null);
            this.label22.Location = new System.Drawing.Point(449, 101);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(103, 13);
            this.label22.TabIndex = 27;
            this.label22.Text = "Valor INSS 25 anos:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label23, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label23, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label23, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label23, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label23, null);
            this.formDataBinder.SetBindProperty(this.label23, null);
            this.label23.Location = new System.Drawing.Point(231, 101);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(76, 13);
            this.label23.TabIndex = 25;
            this.label23.Text = "INSS 25 anos:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label24, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label24, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label24, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label24, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label24, null);
            this.formDataBinder.SetBindProperty(this.label24, null);
            this.label24.Location = new System.Drawing.Point(6, 101);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(103, 13);
            this.label24.TabIndex = 24;
            this.label24.Text = "Base INSS 25 anos:";
            // 
            // label14
            // 
            this.editadoFormDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label14, null);
            this.formDataBinder.SetBindProperty(this.label14, null);
            this.label14.Location = new System.Drawing.Point(428, 74);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 14);
            this.label14.TabIndex = 22;
            this.label14.Text = "%";
            // 
            // label13
            // 
            this.editadoFormDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label13, null);
            this.formDataBinder.SetBindProperty(this.label13, null);
            this.label13.Location = new System.Drawing.Point(428, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 14);
            this.label13.TabIndex = 14;
            this.label13.Text = "%";
            // 
            // inss20ValorTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inss20ValorTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.inss20ValorTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.inss20ValorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.inss20ValorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inss20ValorTextBox, "");
            this.editadoFormDataBinder.SetBindProperty(this.inss20ValorTextBox, "INSS20AnosValor");
            this.inss20ValorTextBox.CasasDecimais = ((byte)(2));
            this.inss20ValorTextBox.Location = new System.Drawing.Point(599, 68);
            this.inss20ValorTextBox.MaximoInteiros = 14;
            this.inss20ValorTextBox.Name = "inss20ValorTextBox";
            this.inss20ValorTextBox.ReadOnly = true;
            this.inss20ValorTextBox.Size = new System.Drawing.Size(75, 20);
            this.inss20ValorTextBox.TabIndex = 8;
            this.inss20ValorTextBox.Text = "0,00";
            this.inss20ValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // inss20AliquotaTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inss20AliquotaTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.inss20AliquotaTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.inss20AliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.inss20AliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inss20AliquotaTextBox, "INSS20AnosAliquota");
            this.editadoFormDataBinder.SetBindProperty(this.inss20AliquotaTextBox, "INSS20AnosAliquota");
            this.inss20AliquotaTextBox.CasasDecimais = ((byte)(2));
            this.inss20AliquotaTextBox.Location = new System.Drawing.Point(353, 68);
            this.inss20AliquotaTextBox.MaximoInteiros = 14;
            this.inss20AliquotaTextBox.Name = "inss20AliquotaTextBox";
            this.inss20AliquotaTextBox.Size = new System.Drawing.Size(75, 20);
            this.inss20AliquotaTextBox.TabIndex = 7;
            this.inss20AliquotaTextBox.Text = "0,00";
            this.inss20AliquotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inss20AliquotaTextBox.Leave += new System.EventHandler(this.inss20AliquotaTextBox_Leave);
            // 
            // inss20BaseTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inss20BaseTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.inss20BaseTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.inss20BaseTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.inss20BaseTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inss20BaseTextBox, "INSS20AnosBase.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.inss20BaseTextBox, "INSS20AnosBase.Vlr");
            this.inss20BaseTextBox.CasasDecimais = ((byte)(2));
            this.inss20BaseTextBox.Location = new System.Drawing.Point(150, 68);
            this.inss20BaseTextBox.MaximoInteiros = 14;
            this.inss20BaseTextBox.Name = "inss20BaseTextBox";
            this.inss20BaseTextBox.Size = new System.Drawing.Size(75, 20);
            this.inss20BaseTextBox.TabIndex = 6;
            this.inss20BaseTextBox.Text = "0,00";
            this.inss20BaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inss20BaseTextBox.Leave += new System.EventHandler(this.inss20BaseTextBox_Leave);
            // 
            // inss15ValorTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inss15ValorTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.inss15ValorTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.inss15ValorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.inss15ValorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inss15ValorTextBox, "");
            this.editadoFormDataBinder.SetBindProperty(this.inss15ValorTextBox, "INSS15AnosValor");
            this.inss15ValorTextBox.CasasDecimais = ((byte)(2));
            this.inss15ValorTextBox.Location = new System.Drawing.Point(599, 42);
            this.inss15ValorTextBox.MaximoInteiros = 14;
            this.inss15ValorTextBox.Name = "inss15ValorTextBox";
            this.inss15ValorTextBox.ReadOnly = true;
            this.inss15ValorTextBox.Size = new System.Drawing.Size(75, 20);
            this.inss15ValorTextBox.TabIndex = 5;
            this.inss15ValorTextBox.Text = "0,00";
            this.inss15ValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // inssAliquota
            // 
            this.editadoFormDataBinder.SetBindActions(this.inssAliquota, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.inssAliquota, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.inssAliquota, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.inssAliquota, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inssAliquota, "INSSAliquota.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.inssAliquota, "INSSAliquota.Vlr");
            this.inssAliquota.CasasDecimais = ((byte)(2));
            this.inssAliquota.Location = new System.Drawing.Point(353, 16);
            this.inssAliquota.MaximoInteiros = 14;
            this.inssAliquota.Name = "inssAliquota";
            this.inssAliquota.Size = new System.Drawing.Size(75, 20);
            this.inssAliquota.TabIndex = 1;
            this.inssAliquota.Text = "0,00";
            this.inssAliquota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inssAliquota.Leave += new System.EventHandler(this.inssAliquota_Leave);
            // 
            // inss15BaseTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inss15BaseTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.inss15BaseTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.inss15BaseTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.inss15BaseTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inss15BaseTextBox, "INSS15AnosBase.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.inss15BaseTextBox, "INSS15AnosBase.Vlr");
            this.inss15BaseTextBox.CasasDecimais = ((byte)(2));
            this.inss15BaseTextBox.Location = new System.Drawing.Point(150, 42);
            this.inss15BaseTextBox.MaximoInteiros = 14;
            this.inss15BaseTextBox.Name = "inss15BaseTextBox";
            this.inss15BaseTextBox.Size = new System.Drawing.Size(75, 20);
            this.inss15BaseTextBox.TabIndex = 3;
            this.inss15BaseTextBox.Text = "0,00";
            this.inss15BaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inss15BaseTextBox.Leave += new System.EventHandler(this.inss15BaseTextBox_Leave);
            // 
            // inssValorTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inssValorTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindActions(this.inssValorTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.inssValorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.inssValorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inssValorTextBox, "");
            this.editadoFormDataBinder.SetBindProperty(this.inssValorTextBox, "INSSValor.Vlr");
            this.inssValorTextBox.CasasDecimais = ((byte)(2));
            this.inssValorTextBox.Location = new System.Drawing.Point(599, 16);
            this.inssValorTextBox.MaximoInteiros = 14;
            this.inssValorTextBox.Name = "inssValorTextBox";
            this.inssValorTextBox.ReadOnly = true;
            this.inssValorTextBox.Size = new System.Drawing.Size(75, 20);
            this.inssValorTextBox.TabIndex = 2;
            this.inssValorTextBox.Text = "0,00";
            this.inssValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // inss15AliquotaTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inss15AliquotaTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.inss15AliquotaTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.inss15AliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.inss15AliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inss15AliquotaTextBox, "INSS15AnosAliquota");
            this.editadoFormDataBinder.SetBindProperty(this.inss15AliquotaTextBox, "INSS15AnosAliquota");
            this.inss15AliquotaTextBox.CasasDecimais = ((byte)(2));
            this.inss15AliquotaTextBox.Location = new System.Drawing.Point(353, 42);
            this.inss15AliquotaTextBox.MaximoInteiros = 14;
            this.inss15AliquotaTextBox.Name = "inss15AliquotaTextBox";
            this.inss15AliquotaTextBox.Size = new System.Drawing.Size(75, 20);
            this.inss15AliquotaTextBox.TabIndex = 4;
            this.inss15AliquotaTextBox.Text = "0,00";
            this.inss15AliquotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inss15AliquotaTextBox.Leave += new System.EventHandler(this.inss15AliquotaTextBox_Leave);
            // 
            // inssBaseTextBox
            // 
            this.editadoFormDataBinder.SetBindActions(this.inssBaseTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.inssBaseTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.inssBaseTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.inssBaseTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inssBaseTextBox, "INSSBase.Vlr");
            this.editadoFormDataBinder.SetBindProperty(this.inssBaseTextBox, "INSSBase.Vlr");
            this.inssBaseTextBox.CasasDecimais = ((byte)(2));
            this.inssBaseTextBox.Location = new System.Drawing.Point(150, 16);
            this.inssBaseTextBox.MaximoInteiros = 14;
            this.inssBaseTextBox.Name = "inssBaseTextBox";
            this.inssBaseTextBox.Size = new System.Drawing.Size(75, 20);
            this.inssBaseTextBox.TabIndex = 0;
            this.inssBaseTextBox.Text = "0,00";
            this.inssBaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inssBaseTextBox.Leave += new System.EventHandler(this.inssBaseTextBox_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label10, null);
            this.formDataBinder.SetBindProperty(this.label10, null);
            this.label10.Location = new System.Drawing.Point(449, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(103, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "Valor INSS 20 anos:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label11, null);
            this.formDataBinder.SetBindProperty(this.label11, null);
            this.label11.Location = new System.Drawing.Point(231, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "INSS 20 anos:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label12, null);
            this.formDataBinder.SetBindProperty(this.label12, null);
            this.label12.Location = new System.Drawing.Point(6, 75);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(103, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "Base INSS 20 anos:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label7, null);
            this.formDataBinder.SetBindProperty(this.label7, null);
            this.label7.Location = new System.Drawing.Point(449, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Valor INSS 15 anos:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label8, null);
            this.formDataBinder.SetBindProperty(this.label8, null);
            this.label8.Location = new System.Drawing.Point(231, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "INSS:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label9, null);
            this.formDataBinder.SetBindProperty(this.label9, null);
            this.label9.Location = new System.Drawing.Point(6, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Base INSS 15 anos:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label4, null);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.label4.Location = new System.Drawing.Point(449, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Valor INSS:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label5, null);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.label5.Location = new System.Drawing.Point(231, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "INSS 15 anos:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.editadoFormDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
            this.editadoFormDataBinder.SetBindProperty(this.label6, null);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.label6.Location = new System.Drawing.Point(6, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Base INSS:";
            // 
            // CooperativaUserControl
            // 
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Default);
            this.editadoFormDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Default);
            this.editadoFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this, null);
            this.editadoFormDataBinder.SetBindProperty(this, null);
            this.Controls.Add(this.valorLiquidoTextBox);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.outrosDescontosTextBox);
            this.Controls.Add(this.issGroupBox);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.irrfGroupBox);
            this.Controls.Add(this.inssGroupBox);
            this.Name = "CooperativaUserControl";
            this.Size = new System.Drawing.Size(690, 276);
            this.issGroupBox.ResumeLayout(false);
            this.issGroupBox.PerformLayout();
            this.irrfGroupBox.ResumeLayout(false);
            this.irrfGroupBox.PerformLayout();
            this.inssGroupBox.ResumeLayout(false);
            this.inssGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WK.Windows.Forms.WKValorTextBox valorLiquidoTextBox;
        private System.Windows.Forms.Label label29;
        private WK.Windows.Forms.WKValorTextBox outrosDescontosTextBox;
        private System.Windows.Forms.GroupBox issGroupBox;
        private System.Windows.Forms.Label label16;
        private WK.Windows.Forms.WKValorTextBox issValorTextBox;
        private WK.Windows.Forms.WKValorTextBox issAliquotaTextBox;
        private WK.Windows.Forms.WKValorTextBox issBaseTextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox irrfGroupBox;
        private System.Windows.Forms.Label label15;
        private WK.Windows.Forms.WKValorTextBox irrfValorTextBox;
        private WK.Windows.Forms.WKValorTextBox irrfAliquotaTextBox;
        private WK.Windows.Forms.WKValorTextBox irrfBaseTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox inssGroupBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private WK.Windows.Forms.WKValorTextBox inss20ValorTextBox;
        private WK.Windows.Forms.WKValorTextBox inss20AliquotaTextBox;
        private WK.Windows.Forms.WKValorTextBox inss20BaseTextBox;
        private WK.Windows.Forms.WKValorTextBox inss15ValorTextBox;
        private WK.Windows.Forms.WKValorTextBox inssAliquota;
        private WK.Windows.Forms.WKValorTextBox inss15BaseTextBox;
        private WK.Windows.Forms.WKValorTextBox inssValorTextBox;
        private WK.Windows.Forms.WKValorTextBox inss15AliquotaTextBox;
        private WK.Windows.Forms.WKValorTextBox inssBaseTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label21;
        private WK.Windows.Forms.WKValorTextBox inss25ValorTextBox;
        private WK.Windows.Forms.WKValorTextBox inss25AliquotaTextBox;
        private WK.Windows.Forms.WKValorTextBox inss25BaseTextBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private WK.Windows.Forms.FormDataBinder formDataBinder;
        private WK.Windows.Forms.FormDataBinder editadoFormDataBinder;
    }
}
