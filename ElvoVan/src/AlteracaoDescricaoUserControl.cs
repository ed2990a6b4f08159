/*
 * Shows the new description of an item change in a text box of up to 50 characters and writes the
 * box's text back unchanged.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ElvoVan
{
	/// <summary>
	/// Panel of a change of the item's description.
	/// </summary>
	public class AlteracaoDescricaoUserControl : AlteracaoUserControl
	{
		private IContainer components;
		private WKTextBox descricaoTextBox;
		private Label label10;

		public AlteracaoDescricaoUserControl()
		{
			InitializeComponent();
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			// Other kinds of change leave the box as it is, so it may still hold an earlier text.
			if (alteracao is AlteracaoEventoDescricao)
			{
				descricaoTextBox.Text = ((AlteracaoEventoDescricao)alteracao).Descricao;
			}
		}

		/// <summary>
		/// The change must be an AlteracaoEventoDescricao, and an empty box stores an empty
		/// description.
		/// </summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			((AlteracaoEventoDescricao)alteracao).Descricao = descricaoTextBox.Text;
		}

		protected override bool OnLimpaCampos()
		{
			descricaoTextBox.Text = string.Empty;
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
			this.descricaoTextBox = new WKTextBox();
			this.SuspendLayout();
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(3, 10);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(43, 13);
			this.label10.TabIndex = 1;
			this.label10.Text = "Descrição:";
			// 
			// descricaoTextBox
			// 
			this.descricaoTextBox.Location = new System.Drawing.Point(80, 7);
			this.descricaoTextBox.MaxLength = 50;
			this.descricaoTextBox.Name = "descricaoTextBox";
			this.descricaoTextBox.Size = new System.Drawing.Size(300, 20);
			this.descricaoTextBox.TabIndex = 0;
			// 
			// AlteracaoDescricaoUserControl
			// 
			this.Controls.Add(this.descricaoTextBox);
			this.Controls.Add(this.label10);
			this.Name = "AlteracaoDescricaoUserControl";
			this.Size = new System.Drawing.Size(430, 55);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
