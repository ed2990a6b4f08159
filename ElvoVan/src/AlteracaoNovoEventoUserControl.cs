/*
 * Edits a change's replacement event through eventoTextBox, which holds the panel's only state.
 * Mostra loads the box only for an AlteracaoEventoNovoEvento and leaves it as it was for any other
 * type. Recupera stores the box's selected event in the change, and OnLimpaCampos resets the box
 * to id zero.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;

namespace ElvoVan
{
	/// <summary>
	/// Panel for a replacement-event change; shows the event by its id and reads back the selected
	/// event object.
	/// </summary>
	public class AlteracaoNovoEventoUserControl : AlteracaoUserControl
	{
		private System.ComponentModel.IContainer components;
        private WK.Windows.Forms.WKToolTipLabel dscEvento;
		private Label label20;
		private ELDETEC.Radar.Windows.EventoTextBox eventoTextBox;
        
		public AlteracaoNovoEventoUserControl()
		{
			InitializeComponent();
			// Set after InitializeComponent so the box has been built; it fixes the events table
			// the box searches to table 1.
			eventoTextBox.IdTabelaEventos = 1;
		}

		public override void Mostra(ref ELDETEC.Radar.Objetos.AlteracaoEvento alteracao)
		{
			if (alteracao is AlteracaoEventoNovoEvento)
			{
				// Shown from IdPadrao but written back to Evento, so the read and the write go
				// through different members of the change.
				eventoTextBox.IdEvento = ((AlteracaoEventoNovoEvento) alteracao).IdPadrao;
			}
		}

		/// <summary>
		/// Casts without a type check, so any other change type throws InvalidCastException; the
		/// second cast throws too if the selection is not an Evento.
		/// </summary>
		public override void Recupera(ref ELDETEC.Radar.Objetos.AlteracaoEvento alteracao)
		{
			((AlteracaoEventoNovoEvento) alteracao).Evento = (ELDETEC.Radar.Objetos.Evento) eventoTextBox.EventoSelecionado;
		}

		protected override bool OnControleValido()
		{
			// Always valid, including when the box is back at id zero.
			return true;
		}

		protected override bool OnLimpaCampos()
		{
			eventoTextBox.IdEvento = 0;
			return true;
		}

		#region Disposable

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					// components is the container passed to dscEvento's constructor in
					// InitializeComponent.
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.dscEvento = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label20 = new System.Windows.Forms.Label();
            this.eventoTextBox = new ELDETEC.Radar.Windows.EventoTextBox();
            this.SuspendLayout();
            // 
            // dscEvento
            // 
            this.dscEvento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dscEvento.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dscEvento.Location = new System.Drawing.Point(150, 14);
            this.dscEvento.Name = "dscEvento";
            this.dscEvento.Size = new System.Drawing.Size(238, 20);
            this.dscEvento.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Evento:";
            // 
            // eventoTextBox
            // 
            this.eventoTextBox.DescricaoLabel = this.dscEvento;
            this.eventoTextBox.EventosSistema = true;
            this.eventoTextBox.GeneroMasculino = true;
            this.eventoTextBox.Location = new System.Drawing.Point(80, 7);
            this.eventoTextBox.Name = "eventoTextBox";
            this.eventoTextBox.ObjetosSelecionados = null;
            this.eventoTextBox.Size = new System.Drawing.Size(64, 20);
            this.eventoTextBox.TabIndex = 0;
            this.eventoTextBox.TiposEvento = new ELDETEC.Radar.Objetos.TipoEvento[0];
            // 
            // AlteracaoNovoEventoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dscEvento);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.eventoTextBox);
            this.Name = "AlteracaoNovoEventoUserControl";
            this.Size = new System.Drawing.Size(391, 150);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
