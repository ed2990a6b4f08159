namespace Ponto
{
	partial class PropriedadesPontoForm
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.propriedadesTabControl = new WK.Windows.Forms.WKTabControl();
			this.geralTabPage = new System.Windows.Forms.TabPage();
			this.propriedadesRHUserControl = new ELDETEC.Radar.Windows.PropriedadesRHUserControl();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.descDesconsideradasLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.descGrupoHistoricoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.limiteMinMarcacoesTextBox = new WK.Windows.Forms.HoraTextBox();
			this.histDesconsideraTextBox = new ELDETEC.Radar.Windows.HistoricoTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.grupoHistoricoTextBox = new ELDETEC.Radar.Windows.HistoricoTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.situacoesTabPage = new System.Windows.Forms.TabPage();
			this.sitMarcacoesNaoIdentificadasDescricaoLabel = new System.Windows.Forms.Label();
			this.sitSaidaIntDescricaoLabel = new System.Windows.Forms.Label();
			this.sitSaidaAntDescricaoTextBox = new System.Windows.Forms.Label();
			this.sitEntAtrasadaDescricaoTextBox = new System.Windows.Forms.Label();
			this.sitFaltaInjusDescricaoLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.sitTrabDescricaoLabel = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.sitTrabTextBox = new ELDETEC.Radar.Windows.SituacaoTextBox();
			this.sitFaltaInjusTextBox = new ELDETEC.Radar.Windows.SituacaoTextBox();
			this.sitEntAtrasadaTextBox = new ELDETEC.Radar.Windows.SituacaoTextBox();
			this.sitSaidaAntTextBox = new ELDETEC.Radar.Windows.SituacaoTextBox();
			this.sitMarcacoesNaoIdentificadasTextBox = new ELDETEC.Radar.Windows.SituacaoTextBox();
			this.sitSaidaIntTextBox = new ELDETEC.Radar.Windows.SituacaoTextBox();
			this.horasExtrasTabPage = new System.Windows.Forms.TabPage();
			this.horasExtrasUserControl = new ELDETEC.Radar.Ponto.Windows.PropriedadeHorasExtrasUserControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.descricaoRepLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.repTextBox = new ELDETEC.Radar.Ponto.Windows.RepTextBoxSelecaoMultipla();
			this.label6 = new System.Windows.Forms.Label();
			this.horarioTextBox = new WK.Windows.Forms.HoraTextBox();
			this.horaLabel = new System.Windows.Forms.Label();
			this.propriedadesTabControl.SuspendLayout();
			this.geralTabPage.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.situacoesTabPage.SuspendLayout();
			this.horasExtrasTabPage.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(557, 458);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 2;
			this.cancelarButton.Text = "Cancelar";
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(477, 458);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// propriedadesTabControl
			// 
			this.propriedadesTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.propriedadesTabControl.Controls.Add(this.geralTabPage);
			this.propriedadesTabControl.Controls.Add(this.situacoesTabPage);
			this.propriedadesTabControl.Controls.Add(this.horasExtrasTabPage);
			this.propriedadesTabControl.Controls.Add(this.tabPage1);
			this.propriedadesTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.propriedadesTabControl.Location = new System.Drawing.Point(12, 12);
			this.propriedadesTabControl.Name = "propriedadesTabControl";
			this.propriedadesTabControl.SelectedIndex = 0;
			this.propriedadesTabControl.Size = new System.Drawing.Size(620, 438);
			this.propriedadesTabControl.TabIndex = 0;
			this.propriedadesTabControl.TabStop = false;
			// 
			// geralTabPage
			// 
			this.geralTabPage.Controls.Add(this.propriedadesRHUserControl);
			this.geralTabPage.Controls.Add(this.groupBox1);
			this.geralTabPage.Location = new System.Drawing.Point(4, 22);
			this.geralTabPage.Name = "geralTabPage";
			this.geralTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.geralTabPage.Size = new System.Drawing.Size(612, 412);
			this.geralTabPage.TabIndex = 0;
			this.geralTabPage.Text = "Geral";
			this.geralTabPage.UseVisualStyleBackColor = true;
			// 
			// propriedadesRHUserControl
			// 
			this.propriedadesRHUserControl.Location = new System.Drawing.Point(6, 6);
			this.propriedadesRHUserControl.Name = "propriedadesRHUserControl";
			this.propriedadesRHUserControl.Size = new System.Drawing.Size(600, 291);
			this.propriedadesRHUserControl.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.descDesconsideradasLabel);
			this.groupBox1.Controls.Add(this.descGrupoHistoricoLabel);
			this.groupBox1.Controls.Add(this.limiteMinMarcacoesTextBox);
			this.groupBox1.Controls.Add(this.histDesconsideraTextBox);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.grupoHistoricoTextBox);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(6, 298);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(600, 105);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Apuração";
			// 
			// descDesconsideradasLabel
			// 
			this.descDesconsideradasLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.descDesconsideradasLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.descDesconsideradasLabel.Location = new System.Drawing.Point(297, 78);
			this.descDesconsideradasLabel.Name = "descDesconsideradasLabel";
			this.descDesconsideradasLabel.Size = new System.Drawing.Size(297, 19);
			this.descDesconsideradasLabel.TabIndex = 7;
			// 
			// descGrupoHistoricoLabel
			// 
			this.descGrupoHistoricoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.descGrupoHistoricoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.descGrupoHistoricoLabel.Location = new System.Drawing.Point(294, 26);
			this.descGrupoHistoricoLabel.Name = "descGrupoHistoricoLabel";
			this.descGrupoHistoricoLabel.Size = new System.Drawing.Size(300, 19);
			this.descGrupoHistoricoLabel.TabIndex = 4;
			// 
			// limiteMinMarcacoesTextBox
			// 
			this.limiteMinMarcacoesTextBox.Location = new System.Drawing.Point(208, 45);
			this.limiteMinMarcacoesTextBox.Mask = "00:00";
			this.limiteMinMarcacoesTextBox.Name = "limiteMinMarcacoesTextBox";
			this.limiteMinMarcacoesTextBox.PromptChar = '0';
			this.limiteMinMarcacoesTextBox.Size = new System.Drawing.Size(42, 20);
			this.limiteMinMarcacoesTextBox.TabIndex = 1;
			this.limiteMinMarcacoesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// histDesconsideraTextBox
			// 
			this.histDesconsideraTextBox.DescricaoLabel = this.descDesconsideradasLabel;
			this.histDesconsideraTextBox.GeneroMasculino = true;
			this.histDesconsideraTextBox.Location = new System.Drawing.Point(208, 71);
			this.histDesconsideraTextBox.MaxLength = 5;
			this.histDesconsideraTextBox.Name = "histDesconsideraTextBox";
			this.histDesconsideraTextBox.Size = new System.Drawing.Size(80, 20);
			this.histDesconsideraTextBox.TabIndex = 2;
			this.histDesconsideraTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 78);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(92, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Desconsideradas:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 52);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(156, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Limite mínimo entre marcações:";
			// 
			// grupoHistoricoTextBox
			// 
			this.grupoHistoricoTextBox.ApenasGrupos = true;
			this.grupoHistoricoTextBox.DescricaoLabel = this.descGrupoHistoricoLabel;
			this.grupoHistoricoTextBox.GeneroMasculino = true;
			this.grupoHistoricoTextBox.Location = new System.Drawing.Point(208, 19);
			this.grupoHistoricoTextBox.MaxLength = 5;
			this.grupoHistoricoTextBox.Name = "grupoHistoricoTextBox";
			this.grupoHistoricoTextBox.Size = new System.Drawing.Size(80, 20);
			this.grupoHistoricoTextBox.TabIndex = 0;
			this.grupoHistoricoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.grupoHistoricoTextBox.RegistroChanged += new System.EventHandler(this.grupoHistoricoTextBox_RegistroChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Grupo Histórico Padrão:";
			// 
			// situacoesTabPage
			// 
			this.situacoesTabPage.Controls.Add(this.sitMarcacoesNaoIdentificadasDescricaoLabel);
			this.situacoesTabPage.Controls.Add(this.sitSaidaIntDescricaoLabel);
			this.situacoesTabPage.Controls.Add(this.sitSaidaAntDescricaoTextBox);
			this.situacoesTabPage.Controls.Add(this.sitEntAtrasadaDescricaoTextBox);
			this.situacoesTabPage.Controls.Add(this.sitFaltaInjusDescricaoLabel);
			this.situacoesTabPage.Controls.Add(this.label2);
			this.situacoesTabPage.Controls.Add(this.label11);
			this.situacoesTabPage.Controls.Add(this.label10);
			this.situacoesTabPage.Controls.Add(this.label9);
			this.situacoesTabPage.Controls.Add(this.label7);
			this.situacoesTabPage.Controls.Add(this.sitTrabDescricaoLabel);
			this.situacoesTabPage.Controls.Add(this.label4);
			this.situacoesTabPage.Controls.Add(this.sitTrabTextBox);
			this.situacoesTabPage.Controls.Add(this.sitFaltaInjusTextBox);
			this.situacoesTabPage.Controls.Add(this.sitEntAtrasadaTextBox);
			this.situacoesTabPage.Controls.Add(this.sitSaidaAntTextBox);
			this.situacoesTabPage.Controls.Add(this.sitMarcacoesNaoIdentificadasTextBox);
			this.situacoesTabPage.Controls.Add(this.sitSaidaIntTextBox);
			this.situacoesTabPage.Location = new System.Drawing.Point(4, 22);
			this.situacoesTabPage.Name = "situacoesTabPage";
			this.situacoesTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.situacoesTabPage.Size = new System.Drawing.Size(612, 384);
			this.situacoesTabPage.TabIndex = 1;
			this.situacoesTabPage.Text = "Situações";
			this.situacoesTabPage.UseVisualStyleBackColor = true;
			// 
			// sitMarcacoesNaoIdentificadasDescricaoLabel
			// 
			this.sitMarcacoesNaoIdentificadasDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.sitMarcacoesNaoIdentificadasDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.sitMarcacoesNaoIdentificadasDescricaoLabel.Location = new System.Drawing.Point(276, 139);
			this.sitMarcacoesNaoIdentificadasDescricaoLabel.Name = "sitMarcacoesNaoIdentificadasDescricaoLabel";
			this.sitMarcacoesNaoIdentificadasDescricaoLabel.Size = new System.Drawing.Size(239, 13);
			this.sitMarcacoesNaoIdentificadasDescricaoLabel.TabIndex = 17;
			// 
			// sitSaidaIntDescricaoLabel
			// 
			this.sitSaidaIntDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.sitSaidaIntDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.sitSaidaIntDescricaoLabel.Location = new System.Drawing.Point(276, 113);
			this.sitSaidaIntDescricaoLabel.Name = "sitSaidaIntDescricaoLabel";
			this.sitSaidaIntDescricaoLabel.Size = new System.Drawing.Size(236, 13);
			this.sitSaidaIntDescricaoLabel.TabIndex = 14;
			// 
			// sitSaidaAntDescricaoTextBox
			// 
			this.sitSaidaAntDescricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.sitSaidaAntDescricaoTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.sitSaidaAntDescricaoTextBox.Location = new System.Drawing.Point(276, 87);
			this.sitSaidaAntDescricaoTextBox.Name = "sitSaidaAntDescricaoTextBox";
			this.sitSaidaAntDescricaoTextBox.Size = new System.Drawing.Size(236, 13);
			this.sitSaidaAntDescricaoTextBox.TabIndex = 11;
			// 
			// sitEntAtrasadaDescricaoTextBox
			// 
			this.sitEntAtrasadaDescricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.sitEntAtrasadaDescricaoTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.sitEntAtrasadaDescricaoTextBox.Location = new System.Drawing.Point(276, 61);
			this.sitEntAtrasadaDescricaoTextBox.Name = "sitEntAtrasadaDescricaoTextBox";
			this.sitEntAtrasadaDescricaoTextBox.Size = new System.Drawing.Size(233, 13);
			this.sitEntAtrasadaDescricaoTextBox.TabIndex = 8;
			// 
			// sitFaltaInjusDescricaoLabel
			// 
			this.sitFaltaInjusDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.sitFaltaInjusDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.sitFaltaInjusDescricaoLabel.Location = new System.Drawing.Point(276, 35);
			this.sitFaltaInjusDescricaoLabel.Name = "sitFaltaInjusDescricaoLabel";
			this.sitFaltaInjusDescricaoLabel.Size = new System.Drawing.Size(236, 13);
			this.sitFaltaInjusDescricaoLabel.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 139);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(147, 13);
			this.label2.TabIndex = 15;
			this.label2.Text = "Marcações não Identificadas:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 113);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(102, 13);
			this.label11.TabIndex = 12;
			this.label11.Text = "Saída Intermediária:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 87);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 13);
			this.label10.TabIndex = 9;
			this.label10.Text = "Saída Antecipada:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 61);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(92, 13);
			this.label9.TabIndex = 6;
			this.label9.Text = "Entrada Atrasada:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 35);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(102, 13);
			this.label7.TabIndex = 3;
			this.label7.Text = "Faltas Injustificadas:";
			// 
			// sitTrabDescricaoLabel
			// 
			this.sitTrabDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.sitTrabDescricaoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.sitTrabDescricaoLabel.Location = new System.Drawing.Point(276, 9);
			this.sitTrabDescricaoLabel.Name = "sitTrabDescricaoLabel";
			this.sitTrabDescricaoLabel.Size = new System.Drawing.Size(236, 13);
			this.sitTrabDescricaoLabel.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 9);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(70, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Trabalhando:";
			// 
			// sitTrabTextBox
			// 
			this.sitTrabTextBox.DescricaoLabel = this.sitTrabDescricaoLabel;
			this.sitTrabTextBox.GeneroMasculino = true;
			this.sitTrabTextBox.Location = new System.Drawing.Point(190, 6);
			this.sitTrabTextBox.MaxLength = 5;
			this.sitTrabTextBox.Name = "sitTrabTextBox";
			this.sitTrabTextBox.Size = new System.Drawing.Size(80, 20);
			this.sitTrabTextBox.TabIndex = 1;
			this.sitTrabTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sitFaltaInjusTextBox
			// 
			this.sitFaltaInjusTextBox.DescricaoLabel = this.sitFaltaInjusDescricaoLabel;
			this.sitFaltaInjusTextBox.GeneroMasculino = true;
			this.sitFaltaInjusTextBox.Location = new System.Drawing.Point(190, 32);
			this.sitFaltaInjusTextBox.MaxLength = 5;
			this.sitFaltaInjusTextBox.Name = "sitFaltaInjusTextBox";
			this.sitFaltaInjusTextBox.Size = new System.Drawing.Size(80, 20);
			this.sitFaltaInjusTextBox.TabIndex = 4;
			this.sitFaltaInjusTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sitEntAtrasadaTextBox
			// 
			this.sitEntAtrasadaTextBox.DescricaoLabel = this.sitEntAtrasadaDescricaoTextBox;
			this.sitEntAtrasadaTextBox.GeneroMasculino = true;
			this.sitEntAtrasadaTextBox.Location = new System.Drawing.Point(190, 58);
			this.sitEntAtrasadaTextBox.MaxLength = 5;
			this.sitEntAtrasadaTextBox.Name = "sitEntAtrasadaTextBox";
			this.sitEntAtrasadaTextBox.Size = new System.Drawing.Size(80, 20);
			this.sitEntAtrasadaTextBox.TabIndex = 7;
			this.sitEntAtrasadaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sitSaidaAntTextBox
			// 
			this.sitSaidaAntTextBox.DescricaoLabel = this.sitSaidaAntDescricaoTextBox;
			this.sitSaidaAntTextBox.GeneroMasculino = true;
			this.sitSaidaAntTextBox.Location = new System.Drawing.Point(190, 84);
			this.sitSaidaAntTextBox.MaxLength = 5;
			this.sitSaidaAntTextBox.Name = "sitSaidaAntTextBox";
			this.sitSaidaAntTextBox.Size = new System.Drawing.Size(80, 20);
			this.sitSaidaAntTextBox.TabIndex = 10;
			this.sitSaidaAntTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sitMarcacoesNaoIdentificadasTextBox
			// 
			this.sitMarcacoesNaoIdentificadasTextBox.DescricaoLabel = this.sitMarcacoesNaoIdentificadasDescricaoLabel;
			this.sitMarcacoesNaoIdentificadasTextBox.GeneroMasculino = true;
			this.sitMarcacoesNaoIdentificadasTextBox.Location = new System.Drawing.Point(190, 136);
			this.sitMarcacoesNaoIdentificadasTextBox.MaxLength = 5;
			this.sitMarcacoesNaoIdentificadasTextBox.Name = "sitMarcacoesNaoIdentificadasTextBox";
			this.sitMarcacoesNaoIdentificadasTextBox.Size = new System.Drawing.Size(80, 20);
			this.sitMarcacoesNaoIdentificadasTextBox.TabIndex = 16;
			this.sitMarcacoesNaoIdentificadasTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sitSaidaIntTextBox
			// 
			this.sitSaidaIntTextBox.DescricaoLabel = this.sitSaidaIntDescricaoLabel;
			this.sitSaidaIntTextBox.GeneroMasculino = true;
			this.sitSaidaIntTextBox.Location = new System.Drawing.Point(190, 110);
			this.sitSaidaIntTextBox.MaxLength = 5;
			this.sitSaidaIntTextBox.Name = "sitSaidaIntTextBox";
			this.sitSaidaIntTextBox.Size = new System.Drawing.Size(80, 20);
			this.sitSaidaIntTextBox.TabIndex = 13;
			this.sitSaidaIntTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// horasExtrasTabPage
			// 
			this.horasExtrasTabPage.Controls.Add(this.horasExtrasUserControl);
			this.horasExtrasTabPage.Location = new System.Drawing.Point(4, 22);
			this.horasExtrasTabPage.Name = "horasExtrasTabPage";
			this.horasExtrasTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.horasExtrasTabPage.Size = new System.Drawing.Size(612, 384);
			this.horasExtrasTabPage.TabIndex = 2;
			this.horasExtrasTabPage.Text = "Horas Extras";
			this.horasExtrasTabPage.UseVisualStyleBackColor = true;
			// 
			// horasExtrasUserControl
			// 
			this.horasExtrasUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.horasExtrasUserControl.Location = new System.Drawing.Point(6, 6);
			this.horasExtrasUserControl.Name = "horasExtrasUserControl";
			this.horasExtrasUserControl.Size = new System.Drawing.Size(600, 241);
			this.horasExtrasUserControl.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.descricaoRepLabel);
			this.tabPage1.Controls.Add(this.repTextBox);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.horarioTextBox);
			this.tabPage1.Controls.Add(this.horaLabel);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(612, 384);
			this.tabPage1.TabIndex = 3;
			this.tabPage1.Text = "Coleta Automática";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// descricaoRepLabel
			// 
			this.descricaoRepLabel.AutoSize = true;
			this.descricaoRepLabel.Location = new System.Drawing.Point(181, 41);
			this.descricaoRepLabel.Name = "descricaoRepLabel";
			this.descricaoRepLabel.Size = new System.Drawing.Size(0, 13);
			this.descricaoRepLabel.TabIndex = 4;
			// 
			// repTextBox
			// 
			this.repTextBox.DescricaoLabel = this.descricaoRepLabel;
			this.repTextBox.GeneroMasculino = true;
			this.repTextBox.Location = new System.Drawing.Point(133, 34);
			this.repTextBox.Name = "repTextBox";
			this.repTextBox.Size = new System.Drawing.Size(42, 20);
			this.repTextBox.TabIndex = 3;
			this.repTextBox.TemBotaoF4 = true;
			this.repTextBox.ZeroComoTodos = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(9, 37);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(35, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "Reps:";
			// 
			// horarioTextBox
			// 
			this.horarioTextBox.Location = new System.Drawing.Point(133, 10);
			this.horarioTextBox.Mask = "00:00";
			this.horarioTextBox.Name = "horarioTextBox";
			this.horarioTextBox.PromptChar = '0';
			this.horarioTextBox.Size = new System.Drawing.Size(42, 20);
			this.horarioTextBox.TabIndex = 1;
			this.horarioTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// horaLabel
			// 
			this.horaLabel.AutoSize = true;
			this.horaLabel.Location = new System.Drawing.Point(9, 13);
			this.horaLabel.Name = "horaLabel";
			this.horaLabel.Size = new System.Drawing.Size(118, 13);
			this.horaLabel.TabIndex = 0;
			this.horaLabel.Text = "Horário para execução:";
			// 
			// PropriedadesPontoForm
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(644, 491);
			this.Controls.Add(this.propriedadesTabControl);
			this.Controls.Add(this.cancelarButton);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PropriedadesPontoForm";
			this.ShowInTaskbar = false;
			this.Text = "Propriedades";
			this.Load += new System.EventHandler(this.PropriedadesPontoForm_Load);
			this.propriedadesTabControl.ResumeLayout(false);
			this.geralTabPage.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.situacoesTabPage.ResumeLayout(false);
			this.situacoesTabPage.PerformLayout();
			this.horasExtrasTabPage.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private WK.Windows.Forms.WKTabControl propriedadesTabControl;
		private System.Windows.Forms.TabPage geralTabPage;
		private System.Windows.Forms.TabPage situacoesTabPage;
		private System.Windows.Forms.TabPage horasExtrasTabPage;
		private System.Windows.Forms.GroupBox groupBox1;
		private ELDETEC.Radar.Windows.HistoricoTextBox grupoHistoricoTextBox;
		private System.Windows.Forms.Label label1;
		private WK.Windows.Forms.HoraTextBox limiteMinMarcacoesTextBox;
		private System.Windows.Forms.Label label3;
		private ELDETEC.Radar.Windows.HistoricoTextBox histDesconsideraTextBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private ELDETEC.Radar.Windows.SituacaoTextBox sitTrabTextBox;
		private ELDETEC.Radar.Windows.SituacaoTextBox sitFaltaInjusTextBox;
		private ELDETEC.Radar.Windows.SituacaoTextBox sitEntAtrasadaTextBox;
		private ELDETEC.Radar.Windows.SituacaoTextBox sitSaidaAntTextBox;
		private ELDETEC.Radar.Windows.SituacaoTextBox sitSaidaIntTextBox;
		private System.Windows.Forms.Label sitSaidaIntDescricaoLabel;
		private System.Windows.Forms.Label sitSaidaAntDescricaoTextBox;
		private System.Windows.Forms.Label sitEntAtrasadaDescricaoTextBox;
		private System.Windows.Forms.Label sitFaltaInjusDescricaoLabel;
		private System.Windows.Forms.Label sitTrabDescricaoLabel;
		private System.Windows.Forms.Label sitMarcacoesNaoIdentificadasDescricaoLabel;
		private System.Windows.Forms.Label label2;
		private ELDETEC.Radar.Windows.SituacaoTextBox sitMarcacoesNaoIdentificadasTextBox;
		private ELDETEC.Radar.Windows.PropriedadesRHUserControl propriedadesRHUserControl;
		private WK.Windows.Forms.WKToolTipLabel descDesconsideradasLabel;
		private WK.Windows.Forms.WKToolTipLabel descGrupoHistoricoLabel;
		private ELDETEC.Radar.Ponto.Windows.PropriedadeHorasExtrasUserControl horasExtrasUserControl;
		private System.Windows.Forms.TabPage tabPage1;
		private WK.Windows.Forms.HoraTextBox horarioTextBox;
		private System.Windows.Forms.Label horaLabel;
		private ELDETEC.Radar.Ponto.Windows.RepTextBoxSelecaoMultipla repTextBox;
		private System.Windows.Forms.Label label6;
		private WK.Windows.Forms.WKToolTipLabel descricaoRepLabel;
	}
}
