/*
 * Edits the date on an event change: Mostra copies the date from the change into the date box, and
 * Recupera writes the box value back to the same property.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ElvoVan
{
	public class AlteracaoDataUserControl : AlteracaoUserControl
	{
		private IContainer components;
		private DataTextBox dataTextBox;
		private Label label16;
		public AlteracaoDataUserControl()
		{
			InitializeComponent();
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			if (alteracao is AlteracaoEventoInativo)
			{
				dataTextBox.Data = ((AlteracaoEventoInativo)alteracao).DataInativoDesde;
			}
			else if (alteracao is AlteracaoEventoReativo)
			{
				dataTextBox.Data = ((AlteracaoEventoReativo)alteracao).DataReativoDesde;
			}
			else
			{
				// Change types other than inactive or reactive show DateTime.MinValue, which is
				// also the value OnLimpaCampos uses for an empty field.
				dataTextBox.Data = DateTime.MinValue;
			}
		}

		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			// Only inactive and reactive changes receive the date; a change of any other type is
			// left unchanged.
			if (alteracao is AlteracaoEventoInativo)
			{
			    ((AlteracaoEventoInativo)alteracao).DataInativoDesde = dataTextBox.Data;
			}
			else if (alteracao is AlteracaoEventoReativo)
			{
			    ((AlteracaoEventoReativo)alteracao).DataReativoDesde = dataTextBox.Data;
			}
		}

		protected override bool OnControleValido()
		{
			// No date check is made here, so any value, including MinValue, passes validation.
			return true;
		}

		protected override bool OnLimpaCampos()
		{
			dataTextBox.Data = DateTime.MinValue;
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
			this.dataTextBox = new WK.Windows.Forms.DataTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.dataTextBox.Location = new System.Drawing.Point(80, 7);
			this.dataTextBox.Name = "dataTextBox";
			this.dataTextBox.Size = new System.Drawing.Size(80, 20);
			this.dataTextBox.TabIndex = 0;
			this.dataTextBox.Text = "00/00/0000";
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(3, 14);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(33, 13);
			this.label16.TabIndex = 1;
			this.label16.Text = "Data:";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.dataTextBox);
			base.Controls.Add(this.label16);
			base.Name = "AlteracaoDataUserControl";
			base.Size = new System.Drawing.Size(225, 150);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
