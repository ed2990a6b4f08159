/*
 * Shows and edits the disregard flag of an event change through one check box, in the same way as
 * the receipt-exclusion control.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace ElvoVan
{
	public class AlteracaoDesconsiderarUserControl : AlteracaoUserControl
	{
		private IContainer components;
		private CheckBox desconsiderarCheckBox;
		public AlteracaoDesconsiderarUserControl()
		{
			InitializeComponent();
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			// A change of another type leaves the check box in its current state.
			if (alteracao is AlteracaoEventoDesconsiderar)
			{
				desconsiderarCheckBox.Checked = ((AlteracaoEventoDesconsiderar)alteracao).Desconsiderar;
			}
		}

		/// <summary>
		/// The direct cast throws InvalidCastException for any other change type, while Mostra
		/// ignores such changes.
		/// </summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
            ((AlteracaoEventoDesconsiderar)alteracao).Desconsiderar = desconsiderarCheckBox.Checked;
		}

		protected override bool OnControleValido()
		{
			return true;
		}

		protected override bool OnLimpaCampos()
		{
			desconsiderarCheckBox.Checked = false;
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
		private void InitializeComponent()
		{
			this.desconsiderarCheckBox = new System.Windows.Forms.CheckBox();
			base.SuspendLayout();
			this.desconsiderarCheckBox.AutoSize = true;
			this.desconsiderarCheckBox.Location = new System.Drawing.Point(8, 11);
			this.desconsiderarCheckBox.Name = "desconsiderarCheckBox";
			this.desconsiderarCheckBox.Size = new System.Drawing.Size(94, 17);
			this.desconsiderarCheckBox.TabIndex = 0;
			this.desconsiderarCheckBox.Text = "Desconsiderar";
			this.desconsiderarCheckBox.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.desconsiderarCheckBox);
			base.Name = "AlteracaoDesconsiderarUserControl";
			base.Size = new System.Drawing.Size(251, 150);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
