/*
 * Shows and writes back the calculation value of an item change through a value box with two
 * decimal places.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ElvoVan
{
	/// <summary>
	/// Panel of a change of the item's value for calculation.
	/// </summary>
	public class AlteracaoValorUserControl : AlteracaoUserControl
	{
		private IContainer components;
		private WKValorTextBox valorTextBox;
		private Label label12;

		public AlteracaoValorUserControl()
		{
			InitializeComponent();
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			// Other kinds of change leave the box with its current value.
			if (alteracao is AlteracaoEventoValor)
			{
				valorTextBox.Valor = ((AlteracaoEventoValor)alteracao).Valor;
			}
		}

		/// <summary>
		/// The change must be an AlteracaoEventoValor, since it is cast to that type.
		/// </summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			((AlteracaoEventoValor)alteracao).Valor = valorTextBox.Valor;
		}

		protected override bool OnLimpaCampos()
		{
			// Clearing sets the value to zero rather than leaving the box empty.
			valorTextBox.Valor = 0;
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new Container();
			this.label12 = new Label();
			this.valorTextBox = new WKValorTextBox();
			this.SuspendLayout();
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(3, 10);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(34, 13);
			this.label12.TabIndex = 1;
			this.label12.Text = "Valor:";
			// 
			// valorTextBox
			// 
			this.valorTextBox.CasasDecimais = 2;
			this.valorTextBox.Location = new System.Drawing.Point(80, 7);
			this.valorTextBox.Name = "valorTextBox";
			this.valorTextBox.Size = new System.Drawing.Size(100, 20);
			this.valorTextBox.TabIndex = 0;
			// 
			// AlteracaoValorUserControl
			// 
			this.Controls.Add(this.valorTextBox);
			this.Controls.Add(this.label12);
			this.Name = "AlteracaoValorUserControl";
			this.Size = new System.Drawing.Size(430, 55);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
