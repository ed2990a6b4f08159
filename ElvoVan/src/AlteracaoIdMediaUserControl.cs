/*
 * Lets the user view and edit one change's averaging id through mediaEventoTextBox, which holds
 * all of the panel's state. Mostra copies the id in from a matching change. Recupera writes
 * whatever the box holds back into the change, whether that came from Mostra, OnLimpaCampos or the
 * user's typing. OnControleValido never rejects a value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;

namespace ElvoVan
{
    /// <summary>
    /// Panel for an averaging-code change; shows, reads back and clears a single id held in
    /// mediaEventoTextBox.
    /// </summary>
    public class AlteracaoIdMediaUserControl : AlteracaoUserControl
    {
        private System.ComponentModel.IContainer components;
        private MediaEventoTextBox mediaEventoTextBox;
        /// <summary>
        /// Wired to the box as its DescricaoLabel in InitializeComponent; the panel's own methods
        /// never write to it.
        /// </summary>
        private WKToolTipLabel dscMediaLabel;
        private Label label13;

        public AlteracaoIdMediaUserControl()
        {
            // Must run first, because it creates mediaEventoTextBox, which every other method
            // uses.
            InitializeComponent();
        }

        public override void Mostra(ref ELDETEC.Radar.Objetos.AlteracaoEvento alteracao)
        {
            // A change of another type is ignored, so the box keeps whatever value it already
            // held.
            if (alteracao is AlteracaoEventoIdMedia)
            {
                this.mediaEventoTextBox.IdMediaEvento = ((AlteracaoEventoIdMedia) alteracao).IdMedia;
            }
        }

        /// <summary>
        /// Casts without a type check, so it throws InvalidCastException if given any change other
        /// than AlteracaoEventoIdMedia.
        /// </summary>
        public override void Recupera(ref ELDETEC.Radar.Objetos.AlteracaoEvento alteracao)
        {
            ((AlteracaoEventoIdMedia) alteracao).IdMedia = this.mediaEventoTextBox.IdMediaEvento;
        }

        protected override bool OnControleValido()
        {
            // Always valid; the box's value, zero included, is not checked.
            return true;
        }

        protected override bool OnLimpaCampos()
        {
            // Zero is the value this panel uses for an empty averaging code.
            this.mediaEventoTextBox.IdMediaEvento = 0;
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // components is the container passed to dscMediaLabel's constructor; the null test
            // allows disposal before InitializeComponent has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mediaEventoTextBox = new ELDETEC.Radar.Windows.MediaEventoTextBox();
            this.dscMediaLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mediaEventoTextBox
            // 
            this.mediaEventoTextBox.DescricaoLabel = this.dscMediaLabel;
            this.mediaEventoTextBox.GeneroMasculino = true;
            this.mediaEventoTextBox.Location = new System.Drawing.Point(80, 7);
            this.mediaEventoTextBox.Name = "mediaEventoTextBox";
            this.mediaEventoTextBox.ObjetosSelecionados = null;
            this.mediaEventoTextBox.Size = new System.Drawing.Size(60, 20);
            this.mediaEventoTextBox.TabIndex = 0;
            // 
            // dscMediaLabel
            // 
            this.dscMediaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dscMediaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dscMediaLabel.Location = new System.Drawing.Point(146, 14);
            this.dscMediaLabel.Name = "dscMediaLabel";
            this.dscMediaLabel.Size = new System.Drawing.Size(279, 18);
            this.dscMediaLabel.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Id Média:";
            // 
            // AlteracaoIdMediaUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dscMediaLabel);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.mediaEventoTextBox);
            this.Name = "AlteracaoIdMediaUserControl";
            this.Size = new System.Drawing.Size(428, 150);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		#endregion
	}
}
