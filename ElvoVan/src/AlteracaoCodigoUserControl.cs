/*
 * Shows the new code of an item change in a numeric box of up to five digits and writes it back as
 * a ushort.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ElvoVan
{
	/// <summary>
	/// Panel of a change of the item's code.
	/// </summary>
	public class AlteracaoCodigoUserControl : AlteracaoUserControl
	{
		private IContainer components;
		private WKTextBox codigoTextBox;
		private Label label10;

		public AlteracaoCodigoUserControl()
		{
			InitializeComponent();
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			if (alteracao is AlteracaoEventoCodigo)
			{
				codigoTextBox.Text = ((AlteracaoEventoCodigo)alteracao).Codigo.ToString();
			}
		}

		/// <summary>
		/// The change must be an AlteracaoEventoCodigo, since it is cast to that type.
		/// </summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			ushort codigo;
			// Text that does not parse leaves codigo at 0, which is then stored; five digits allow
			// values up to 99999, so 70000 fails the parse and gives 0.
			ushort.TryParse(codigoTextBox.Text, out codigo);
			((AlteracaoEventoCodigo)alteracao).Codigo = codigo;
		}

		protected override bool OnLimpaCampos()
		{
			codigoTextBox.Text = string.Empty;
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
			this.label10 = new Label();
			this.codigoTextBox = new WKTextBox();
			this.SuspendLayout();
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(3, 10);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(43, 13);
			this.label10.TabIndex = 1;
			this.label10.Text = "Código:";
			// 
			// codigoTextBox
			// 
			this.codigoTextBox.Location = new System.Drawing.Point(80, 7);
			this.codigoTextBox.MaxLength = 5;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Numerico = true;
			this.codigoTextBox.Size = new System.Drawing.Size(49, 20);
			this.codigoTextBox.TabIndex = 0;
			// 
			// AlteracaoCodigoUserControl
			// 
			this.Controls.Add(this.codigoTextBox);
			this.Controls.Add(this.label10);
			this.Name = "AlteracaoCodigoUserControl";
			this.Size = new System.Drawing.Size(430, 55);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
