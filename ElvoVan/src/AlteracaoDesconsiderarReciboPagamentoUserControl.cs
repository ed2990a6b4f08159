/*
 * Shows and edits, through a single check box, the flag that excludes an event change's item from
 * the payment receipt.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace ElvoVan
{
	public class AlteracaoDesconsiderarReciboPagamentoUserControl : AlteracaoUserControl
	{
		private IContainer components;
		private CheckBox desconsiderarRecPagCheckBox;
		public AlteracaoDesconsiderarReciboPagamentoUserControl()
		{
			InitializeComponent();
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			// A change of another type leaves the check box in its current state.
			if (alteracao is AlteracaoEventoDesconsiderarReciboPagamento)
			{
				desconsiderarRecPagCheckBox.Checked = ((AlteracaoEventoDesconsiderarReciboPagamento)alteracao).DesconsiderarRubricaReciboPagamento;
			}
		}

		/// <summary>
		/// The cast has no type check, so a change of any other type throws InvalidCastException
		/// here, while Mostra ignores such changes.
		/// </summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
            ((AlteracaoEventoDesconsiderarReciboPagamento)alteracao).DesconsiderarRubricaReciboPagamento = desconsiderarRecPagCheckBox.Checked;
		}

		protected override bool OnControleValido()
		{
			// A check box can only be ticked or unticked, so validation always passes.
			return true;
		}

		protected override bool OnLimpaCampos()
		{
			desconsiderarRecPagCheckBox.Checked = false;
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
			this.desconsiderarRecPagCheckBox = new System.Windows.Forms.CheckBox();
			base.SuspendLayout();
			this.desconsiderarRecPagCheckBox.AutoSize = true;
			this.desconsiderarRecPagCheckBox.Location = new System.Drawing.Point(4, 11);
			this.desconsiderarRecPagCheckBox.Name = "desconsiderarRecPagCheckBox";
			this.desconsiderarRecPagCheckBox.Size = new System.Drawing.Size(247, 17);
			this.desconsiderarRecPagCheckBox.TabIndex = 0;
			this.desconsiderarRecPagCheckBox.Text = "Desconsiderar rubrica no recibo de pagamento";
			this.desconsiderarRecPagCheckBox.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.desconsiderarRecPagCheckBox);
			base.Name = "AlteracaoDesconsiderarReciboPagamentoUserControl";
			base.Size = new System.Drawing.Size(265, 40);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
