/*
 * Input control for a salary range, with a start and an end value shown with two decimals. It also
 * provides a validator that requires the start to be strictly below the end.
 */
using System.Drawing;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using WK.Windows.Forms;

namespace FPBeneficio
{
	public class IncidenciaFaixaSalarialUserControl : WKUserControl
	{
		private WKValorTextBox ateTextBox;
		private WKValorTextBox deTextBox;
		private Label label2;
		private Label label1;
		private Label label3;

		public IncidenciaFaixaSalarialUserControl()
		{
			InitializeComponent();
		}

		public decimal InicioFaixaSalarial
		{
			get { return deTextBox.Valor; }
			set { deTextBox.Valor = value; }
		}

		public decimal FimFaixaSalarial
		{
			get { return ateTextBox.Valor; }
			set { ateTextBox.Valor = value; }
		}

		public IncidenciaValidator Validador
		{
			get
			{
				var validador = new IncidenciaValidator();
				// Parses the text boxes instead of reading Valor. Equal bounds also fail: a range
				// from 1000 to 1000 is rejected.
				if (Conversao.ParaDecimal(ateTextBox.Text) <= Conversao.ParaDecimal(deTextBox.Text))
				{
					validador.Message = @"Faixa salarial inicial deve ser menor que a faixa salarial final.";
					validador.Valid = false;
					// Focus goes to the start field, whichever bound is wrong.
					validador.SetControlToFocus(deTextBox);
				}
				return validador;
			}
		}

		private void InitializeComponent()
		{
			this.ateTextBox = new WKValorTextBox();
			this.deTextBox = new WKValorTextBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.label3 = new Label();
			this.SuspendLayout();
			// 
			// ateTextBox
			// 
			this.ateTextBox.CasasDecimais = 2;
			this.ateTextBox.Location = new Point(177, 4);
			this.ateTextBox.MaximoInteiros = 14;
			this.ateTextBox.Name = "ateTextBox";
			this.ateTextBox.Size = new Size(56, 20);
			this.ateTextBox.TabIndex = 1;
			this.ateTextBox.TextAlign = HorizontalAlignment.Right;
			// 
			// deTextBox
			// 
			this.deTextBox.CasasDecimais = 2;
			this.deTextBox.Location = new Point(88, 4);
			this.deTextBox.MaximoInteiros = 14;
			this.deTextBox.Name = "deTextBox";
			this.deTextBox.Size = new Size(56, 20);
			this.deTextBox.TabIndex = 0;
			this.deTextBox.TextAlign = HorizontalAlignment.Right;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(154, 11);
			this.label2.Name = "label2";
			this.label2.Size = new Size(13, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "a";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(3, 11);
			this.label1.Name = "label1";
			this.label1.Size = new Size(24, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "De:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(250, 11);
			this.label3.Name = "label3";
			this.label3.Size = new Size(21, 13);
			this.label3.TabIndex = 13;
			this.label3.Text = "R$";
			// 
			// IncidenciaFaixaSalarialUserControl
			// 
			this.Controls.Add(this.label3);
			this.Controls.Add(this.ateTextBox);
			this.Controls.Add(this.deTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "IncidenciaFaixaSalarialUserControl";
			this.Size = new Size(370, 30);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
