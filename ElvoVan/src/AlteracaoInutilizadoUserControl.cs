/*
 * Edits the Inutilizado flag of an AlteracaoEventoInutilizado through one check box. Mostra copies
 * the flag into the box, and Recupera writes the box's state back.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;

namespace ElvoVan
{
	public class AlteracaoInutilizadoUserControl : AlteracaoUserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox inutilizadoCheckBox;
        
		public AlteracaoInutilizadoUserControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// For any other event type the check box keeps its previous state.
		/// </summary>
		public override void Mostra(ref ELDETEC.Radar.Objetos.AlteracaoEvento alteracao)
		{
			if (alteracao is AlteracaoEventoInutilizado)
			{
				this.inutilizadoCheckBox.Checked = ((AlteracaoEventoInutilizado) alteracao).Inutilizado;
			}
		}

		/// <summary>
		/// The cast requires an AlteracaoEventoInutilizado; any other event type throws
		/// InvalidCastException.
		/// </summary>
		public override void Recupera(ref ELDETEC.Radar.Objetos.AlteracaoEvento alteracao)
		{
			((AlteracaoEventoInutilizado) alteracao).Inutilizado = this.inutilizadoCheckBox.Checked;
		}

		protected override bool OnControleValido()
		{
			return true;
		}

		/// <summary>
		/// Clearing leaves the box unchecked, which Recupera then reports as false.
		/// </summary>
		protected override bool OnLimpaCampos()
		{
			this.inutilizadoCheckBox.Checked = false;
			return true;
		}
		
		#region Disposable

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
            this.inutilizadoCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // inutilizadoCheckBox
            // 
            this.inutilizadoCheckBox.AutoSize = true;
            this.inutilizadoCheckBox.Location = new System.Drawing.Point(8, 11);
            this.inutilizadoCheckBox.Name = "inutilizadoCheckBox";
            this.inutilizadoCheckBox.Size = new System.Drawing.Size(73, 17);
            this.inutilizadoCheckBox.TabIndex = 0;
            this.inutilizadoCheckBox.Text = "Inutilizado";
            this.inutilizadoCheckBox.UseVisualStyleBackColor = true;
            // 
            // AlteracaoInutilizadoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.inutilizadoCheckBox);
            this.Name = "AlteracaoInutilizadoUserControl";
            this.Size = new System.Drawing.Size(251, 150);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
