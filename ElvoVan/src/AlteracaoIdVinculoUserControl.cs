/*
 * Edits the list of vínculo ids held by an AlteracaoEventoIdVinculo. Mostra turns the event's ids
 * into objects through VinculoBiz.Le and puts them in vinculoTextBox. Recupera turns the text
 * box's ObjetosSelecionados back into ids, so the text box holds the state the other methods
 * share. The extended button opens a dialog that is created on first use and opened with the
 * current ids, and only an OK result replaces the text box's selection.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;

namespace ElvoVan
{
	public class AlteracaoIdVinculoUserControl : AlteracaoUserControl
	{
		/// <summary>
		/// Created on first use by the VinculosBotaoEstendidoForm property and kept afterwards, so
		/// every click reuses the same dialog until Dispose releases it.
		/// </summary>
		private VinculosBotaoEstendidoForm vinculosBotaoEstendidoForm;
        private System.ComponentModel.IContainer components;
        private WK.Windows.Forms.WKToolTipLabel dscVinculo;
		private ELDETEC.Radar.Windows.VinculoTextBox vinculoTextBox;
        private Label label23;
        private ushort[] idsVinculos = new ushort[0];

		public AlteracaoIdVinculoUserControl()
		{
			InitializeComponent();

			// The click handler is attached only when the text box exposes an extended button;
			// without one, the dialog is never opened from this control.
			if (this.vinculoTextBox.BotaoEstendido != null)
			{
				this.vinculoTextBox.BotaoEstendido.Click += new EventHandler(vinculoTextBox_BotaoEstendido_Click);
			}
		}

		private VinculosBotaoEstendidoForm VinculosBotaoEstendidoForm
		{
			get
			{
				if (this.vinculosBotaoEstendidoForm == null)
				{
					this.vinculosBotaoEstendidoForm = new VinculosBotaoEstendidoForm();
				}

				return this.vinculosBotaoEstendidoForm;
			}
		}

		/// <summary>
		/// Any other event type, or a null or empty id array, clears both the text box and the
		/// dialog's selection.
		/// </summary>
		public override void Mostra(ref ELDETEC.Radar.Objetos.AlteracaoEvento alteracao)
		{
			if (alteracao is AlteracaoEventoIdVinculo &&
				((AlteracaoEventoIdVinculo) alteracao).IdsVinculo != null &&
				((AlteracaoEventoIdVinculo) alteracao).IdsVinculo.Length > 0)
			{
				ArrayList objs = GetListaVinculos(((AlteracaoEventoIdVinculo) alteracao).IdsVinculo);
				this.vinculoTextBox.ObjetosSelecionados = objs;
			}
			else
			{
				this.vinculoTextBox.ObjetosSelecionados = null;
				this.VinculosBotaoEstendidoForm.IdsVinculosSelecionados = new ushort[0];
			}
		}

		/// <summary>
		/// The cast requires an AlteracaoEventoIdVinculo; any other event type throws
		/// InvalidCastException.
		/// </summary>
		public override void Recupera(ref ELDETEC.Radar.Objetos.AlteracaoEvento alteracao)
		{
			((AlteracaoEventoIdVinculo) alteracao).IdsVinculo = GetListaIdsVinculo(this.vinculoTextBox.ObjetosSelecionados);
		}

		protected override bool OnControleValido()
		{
			return true;
		}

		protected override bool OnLimpaCampos()
		{
			// Clears the single id, the object list and the dialog's selection, so a later click
			// on the button starts with nothing chosen.
			this.vinculoTextBox.IdRegistroSelecionado = (ushort) 0;
			this.vinculoTextBox.ObjetosSelecionados = null;
			this.VinculosBotaoEstendidoForm.IdsVinculosSelecionados = new ushort[0];
			return true;
		}

		/// <summary>
		/// Reads each id through VinculoBiz.Le and keeps the input order; for example, ids {3, 7}
		/// give the object for 3 followed by the object for 7.
		/// </summary>
		private ArrayList GetListaVinculos(ushort[] idsVinculo)
		{
			ArrayList objs = new ArrayList();

			foreach (ushort id in idsVinculo)
			{
				objs.Add(this.vinculoTextBox.VinculoBiz.Le(id));
			}

			return objs;
		}

		/// <summary>
		/// The reverse of GetListaVinculos: each item is cast to Vinculo and its Id is copied into
		/// the same position, so two objects with ids 3 and 7 give {3, 7}.
		/// </summary>
		private ushort[] GetListaIdsVinculo(ArrayList vinculos)
		{
			ushort[] idsVinculo = new ushort[vinculos.Count];

			for (int i = 0; i < vinculos.Count; i++)
			{
				idsVinculo[i] = ((Vinculo) vinculos[i]).Id;			
			}

			return idsVinculo;
		}

		#region Eventos

		/// <summary>
		/// The dialog opens with the ids of the text box's current objects; a null or empty result
		/// after OK clears the text box, and any other result leaves it unchanged.
		/// </summary>
		private void vinculoTextBox_BotaoEstendido_Click(object sender, EventArgs e)
		{
			this.VinculosBotaoEstendidoForm.IdsVinculosSelecionados = GetListaIdsVinculo(this.vinculoTextBox.ObjetosSelecionados);
            
			if (this.VinculosBotaoEstendidoForm.ShowDialog(this) == DialogResult.OK)
			{
                if (this.VinculosBotaoEstendidoForm.IdsVinculosSelecionados != null && this.VinculosBotaoEstendidoForm.IdsVinculosSelecionados.Length > 0)
				{
					this.vinculoTextBox.ObjetosSelecionados = GetListaVinculos(this.VinculosBotaoEstendidoForm.IdsVinculosSelecionados);
				}
				else
				{
					this.vinculoTextBox.ObjetosSelecionados = null;
				}
			}
		}

		#endregion

		#region Disposable

		/// <summary>
		/// Disposes the cached dialog as well and resets the field, so the property would build a
		/// new one if it were read again.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
				if(this.vinculosBotaoEstendidoForm != null)
				{
					this.vinculosBotaoEstendidoForm.Dispose();
					this.vinculosBotaoEstendidoForm = null;
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// DescricaoLabel ties the text box to dscVinculo, the label at its right.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dscVinculo = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.vinculoTextBox = new ELDETEC.Radar.Windows.VinculoTextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// dscVinculo
			//
			this.dscVinculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dscVinculo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.dscVinculo.Location = new System.Drawing.Point(152, 14);
			this.dscVinculo.Name = "dscVinculo";
			this.dscVinculo.Size = new System.Drawing.Size(276, 20);
			this.dscVinculo.TabIndex = 1;
			// 
			// vinculoTextBox
			// 
			this.vinculoTextBox.DescricaoLabel = this.dscVinculo;
			this.vinculoTextBox.GeneroMasculino = true;
			this.vinculoTextBox.Location = new System.Drawing.Point(80, 7);
			this.vinculoTextBox.Name = "vinculoTextBox";
			this.vinculoTextBox.ObjetosSelecionados = null;
			this.vinculoTextBox.Size = new System.Drawing.Size(49, 20);
			this.vinculoTextBox.TabIndex = 0;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(3, 14);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(52, 13);
			this.label23.TabIndex = 2;
			this.label23.Text = "Vínculos:";
			//
			// AlteracaoIdVinculoUserControl
			//
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dscVinculo);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.vinculoTextBox);
            this.Name = "AlteracaoIdVinculoUserControl";
            this.Size = new System.Drawing.Size(431, 150);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
