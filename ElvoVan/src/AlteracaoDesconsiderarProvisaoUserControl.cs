/*
 * A Windows Forms panel that edits the boolean DesconsiderarProvisao of an
 * AlteracaoEventoDesconsiderarProvisao. Mostra copies the value into the checkbox, and Recupera
 * writes the checkbox back into the object passed in. Validation always passes, and clearing
 * unchecks the box.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace ElvoVan
{
    /// <summary>
    /// Edits the flag that leaves an event out of the provision calculation.
    /// </summary>
    public class AlteracaoDesconsiderarProvisaoUserControl : AlteracaoUserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This is the panel's only editable state, shared by Mostra, Recupera and OnLimpaCampos.
        /// </summary>
        private CheckBox descProvCheckBox;

        public AlteracaoDesconsiderarProvisaoUserControl()
        {
            InitializeComponent();
        }

        #region AlteracaoUserControl Members

        public override void Mostra(ref ELDETEC.Radar.Objetos.AlteracaoEvento alteracao)
        {
            // For any other change type the checkbox keeps its previous value.
            if (alteracao is AlteracaoEventoDesconsiderarProvisao)
            {
                // The type test above ensures this cast succeeds.
                descProvCheckBox.Checked = ((AlteracaoEventoDesconsiderarProvisao)alteracao).DesconsiderarProvisao;
            }
        }

        /// <summary>
        /// Casts without checking, so the caller must pass this subtype or an InvalidCastException
        /// follows.
        /// </summary>
        public override void Recupera(ref ELDETEC.Radar.Objetos.AlteracaoEvento alteracao)
        {
            ((AlteracaoEventoDesconsiderarProvisao)alteracao).DesconsiderarProvisao = descProvCheckBox.Checked;
        }

        /// <summary>
        /// A checkbox has no invalid state.
        /// </summary>
        protected override bool OnControleValido()
        {
            return true;
        }

        protected override bool OnLimpaCampos()
        {
            // Cleared means the event counts in the provision.
            descProvCheckBox.Checked = false;
            return true;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the checkbox is added, so it is computed once at the end. Font
        /// scaling resizes the 265x40 panel relative to the 6x13 design font.
        /// </summary>
        private void InitializeComponent()
        {
            this.descProvCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // descProvCheckBox
            // 
            this.descProvCheckBox.AutoSize = true;
            this.descProvCheckBox.Location = new System.Drawing.Point(8, 11);
            this.descProvCheckBox.Name = "descProvCheckBox";
            this.descProvCheckBox.Size = new System.Drawing.Size(240, 17);
            this.descProvCheckBox.TabIndex = 19;
            this.descProvCheckBox.Text = "Desconsiderar evento no cálculo da provisão";
            this.descProvCheckBox.UseVisualStyleBackColor = true;
            // 
            // AlteracaoDesconsiderarProvisaoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.descProvCheckBox);
            this.Name = "AlteracaoDesconsiderarProvisaoUserControl";
            this.Size = new System.Drawing.Size(265, 40);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
