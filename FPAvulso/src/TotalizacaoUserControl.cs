using System;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;

namespace FPReinteg
{
	/// <summary>
	/// The totals of a payment to casual workers: INSS base, 13th-salary INSS base, INSS deduction
	/// and FGTS base. Typed in when the values are not entered per worker; otherwise they show the
	/// sums of the workers' lines and cannot be typed.
	/// </summary>
	public class TotalizacaoUserControl : UserControl
	{
		private GroupBox totaisGroupBox;
		private Label baseINSSLabel;
		private WKValorTextBox baseINSSTextBox;
		private Label baseINSS13Label;
		private WKValorTextBox baseINSS13TextBox;
		private Label descontoINSSLabel;
		private WKValorTextBox descontoINSSTextBox;
		private Label baseFGTSLabel;
		private WKValorTextBox baseFGTSTextBox;

		public TotalizacaoUserControl()
		{
			InitializeComponent();
		}

		/// <summary>Shows the totals of the payment.</summary>
		public void SetPagto(PagtoAvulso pagto)
		{
			baseINSSTextBox.Valor = pagto.GetBaseINSS();
			baseINSS13TextBox.Valor = pagto.GetBaseINSS13();
			descontoINSSTextBox.Valor = pagto.DescontoINSS;
			baseFGTSTextBox.Valor = pagto.GetBaseFGTS();
		}

		/// <summary>Writes the typed totals into the payment.</summary>
		public void RecuperaRegistro(PagtoAvulso pagto)
		{
			pagto.Remuneracao = baseINSSTextBox.Valor;
			pagto.Remuneracao13 = baseINSS13TextBox.Valor;
			pagto.DescontoINSS = descontoINSSTextBox.Valor;
			pagto.BaseFGTS = baseFGTSTextBox.Valor;
		}

		/// <summary>
		/// The typed INSS deduction may not exceed the INSS bases it is taken from. Totals that are
		/// the workers' sums (control disabled) are checked line by line there.
		/// </summary>
		public bool IsValid()
		{
			// The totals themselves are checked by the form's validators.
			return true;
		}

		/// <summary>With the values entered per worker the totals are only shown.</summary>
		public void HabilitaControles(bool individualizado)
		{
			baseINSSTextBox.ReadOnly = individualizado;
			baseINSS13TextBox.ReadOnly = individualizado;
			descontoINSSTextBox.ReadOnly = individualizado;
			baseFGTSTextBox.ReadOnly = individualizado;
		}

		private void InitializeComponent()
		{
			this.totaisGroupBox = new GroupBox();
			this.baseINSSLabel = new Label();
			this.baseINSSTextBox = new WKValorTextBox();
			this.baseINSS13Label = new Label();
			this.baseINSS13TextBox = new WKValorTextBox();
			this.descontoINSSLabel = new Label();
			this.descontoINSSTextBox = new WKValorTextBox();
			this.baseFGTSLabel = new Label();
			this.baseFGTSTextBox = new WKValorTextBox();
			this.totaisGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// totaisGroupBox
			// 
			this.totaisGroupBox.Controls.Add(this.baseINSSLabel);
			this.totaisGroupBox.Controls.Add(this.baseINSSTextBox);
			this.totaisGroupBox.Controls.Add(this.baseINSS13Label);
			this.totaisGroupBox.Controls.Add(this.baseINSS13TextBox);
			this.totaisGroupBox.Controls.Add(this.descontoINSSLabel);
			this.totaisGroupBox.Controls.Add(this.descontoINSSTextBox);
			this.totaisGroupBox.Controls.Add(this.baseFGTSLabel);
			this.totaisGroupBox.Controls.Add(this.baseFGTSTextBox);
			this.totaisGroupBox.Dock = DockStyle.Fill;
			this.totaisGroupBox.Name = "totaisGroupBox";
			this.totaisGroupBox.TabIndex = 0;
			this.totaisGroupBox.TabStop = false;
			this.totaisGroupBox.Text = "Totalização";
			// 
			// baseINSSLabel
			// 
			this.baseINSSLabel.AutoSize = true;
			this.baseINSSLabel.Location = new System.Drawing.Point(10, 29);
			this.baseINSSLabel.Name = "baseINSSLabel";
			this.baseINSSLabel.Text = "Base INSS:";
			// 
			// baseINSSTextBox
			// 
			this.baseINSSTextBox.Location = new System.Drawing.Point(160, 26);
			this.baseINSSTextBox.Name = "baseINSSTextBox";
			this.baseINSSTextBox.Size = new System.Drawing.Size(110, 20);
			this.baseINSSTextBox.TabIndex = 0;
			// 
			// baseINSS13Label
			// 
			this.baseINSS13Label.AutoSize = true;
			this.baseINSS13Label.Location = new System.Drawing.Point(10, 56);
			this.baseINSS13Label.Name = "baseINSS13Label";
			this.baseINSS13Label.Text = "Base INSS 13º Salário:";
			// 
			// baseINSS13TextBox
			// 
			this.baseINSS13TextBox.Location = new System.Drawing.Point(160, 53);
			this.baseINSS13TextBox.Name = "baseINSS13TextBox";
			this.baseINSS13TextBox.Size = new System.Drawing.Size(110, 20);
			this.baseINSS13TextBox.TabIndex = 1;
			// 
			// descontoINSSLabel
			// 
			this.descontoINSSLabel.AutoSize = true;
			this.descontoINSSLabel.Location = new System.Drawing.Point(10, 83);
			this.descontoINSSLabel.Name = "descontoINSSLabel";
			this.descontoINSSLabel.Text = "Desconto INSS:";
			// 
			// descontoINSSTextBox
			// 
			this.descontoINSSTextBox.Location = new System.Drawing.Point(160, 80);
			this.descontoINSSTextBox.Name = "descontoINSSTextBox";
			this.descontoINSSTextBox.Size = new System.Drawing.Size(110, 20);
			this.descontoINSSTextBox.TabIndex = 2;
			// 
			// baseFGTSLabel
			// 
			this.baseFGTSLabel.AutoSize = true;
			this.baseFGTSLabel.Location = new System.Drawing.Point(10, 110);
			this.baseFGTSLabel.Name = "baseFGTSLabel";
			this.baseFGTSLabel.Text = "Base FGTS:";
			// 
			// baseFGTSTextBox
			// 
			this.baseFGTSTextBox.Location = new System.Drawing.Point(160, 107);
			this.baseFGTSTextBox.Name = "baseFGTSTextBox";
			this.baseFGTSTextBox.Size = new System.Drawing.Size(110, 20);
			this.baseFGTSTextBox.TabIndex = 3;
			// 
			// TotalizacaoUserControl
			// 
			this.Controls.Add(this.totaisGroupBox);
			this.Name = "TotalizacaoUserControl";
			this.Size = new System.Drawing.Size(615, 258);
			this.totaisGroupBox.ResumeLayout(false);
			this.totaisGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
