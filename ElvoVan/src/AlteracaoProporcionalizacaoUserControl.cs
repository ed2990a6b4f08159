/*
 * Edits a change's list of situation types. The TipoSituacao array lives in the lazily created
 * SituacoesBotaoEstendidoForm. Mostra seeds it from the change, situacoesButton opens it as a
 * dialog, and Recupera copies it back, so the change gets whatever the form last held. descLabel
 * only summarises that array as one description, "Várias..." or "(Nenhum)". Dispose releases the
 * form only if it was ever built.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;

namespace ElvoVan
{
	/// <summary>
	/// Panel for the situations used in proportional calculation; the selection lives only in the
	/// lazily built form, and the label just summarises it.
	/// </summary>
	public class AlteracaoProporcionalizacaoUserControl : AlteracaoUserControl
	{
		/// <summary>
		/// Null until the property below first runs, and again after Dispose; every method except
		/// Dispose goes through the property.
		/// </summary>
		private SituacoesBotaoEstendidoForm situacoesBotaoEstendidoForm;
		private System.ComponentModel.IContainer components;
        private WK.Windows.Forms.WKToolTipLabel descLabel;
		private System.Windows.Forms.Button situacoesButton;
		private Label label24;
        
		public AlteracaoProporcionalizacaoUserControl()
		{
			// Also wires situacoesButton's Click to situacoesButton_Click; the form is not built
			// here.
			InitializeComponent();
		}

		/// <summary>
		/// Created on first use and reused, so the selection kept in the form is the panel's value.
		/// </summary>
		private SituacoesBotaoEstendidoForm SituacoesBotaoEstendidoForm
		{
			get
			{
				if (this.situacoesBotaoEstendidoForm == null)
				{
					this.situacoesBotaoEstendidoForm = new SituacoesBotaoEstendidoForm();
				}

				return this.situacoesBotaoEstendidoForm;
			}
		}

		public override void Mostra(ref ELDETEC.Radar.Objetos.AlteracaoEvento alteracao)
		{
			if (alteracao is AlteracaoEventoProporcionalizacao)
			{
				this.SituacoesBotaoEstendidoForm.SituacoesSelecionadas = ((AlteracaoEventoProporcionalizacao) alteracao).TiposSituacao;

				// One situation shows its description; any other count, including zero, shows
				// "Várias...". The array must not be null here or Length throws.
				this.descLabel.Text = (((AlteracaoEventoProporcionalizacao) alteracao).TiposSituacao.Length == 1
										   ? EnumHelper.GetDescricao(((AlteracaoEventoProporcionalizacao) alteracao).TiposSituacao[0])
										   : "Várias...");
			}
			else
			{
				this.SituacoesBotaoEstendidoForm.SituacoesSelecionadas = new TipoSituacao[0];
				// Text shown when the change is of another type.
				this.descLabel.Text = "(Nenhum)";
			}
		}

		/// <summary>
		/// Casts without a type check, so any other change type throws InvalidCastException.
		/// </summary>
		public override void Recupera(ref ELDETEC.Radar.Objetos.AlteracaoEvento alteracao)
		{
			((AlteracaoEventoProporcionalizacao) alteracao).TiposSituacao = this.SituacoesBotaoEstendidoForm.SituacoesSelecionadas;
		}

		protected override bool OnControleValido()
		{
			return true;
		}

		protected override bool OnLimpaCampos()
		{
			// Only the form is cleared; the label keeps its last text until Mostra or the dialog
			// sets it again.
			this.SituacoesBotaoEstendidoForm.SituacoesSelecionadas = new TipoSituacao[0];
			return true;
		}

		#region Eventos

		private void situacoesButton_Click(object sender, EventArgs e)
		{
			// On cancel the label is left as it was.
			if (this.SituacoesBotaoEstendidoForm.ShowDialog(this) == DialogResult.OK)
			{
				// Unlike Mostra, zero situations show "(Nenhum)" here. Example: after OK with two
				// selections the label shows "Várias...", and with one it shows that situation's
				// description. The array is read without a null check.
				this.descLabel.Text = (this.SituacoesBotaoEstendidoForm.SituacoesSelecionadas.Length == 0) ? "(Nenhum)" : (this.SituacoesBotaoEstendidoForm.SituacoesSelecionadas.Length == 1
										   ? EnumHelper.GetDescricao(this.SituacoesBotaoEstendidoForm.SituacoesSelecionadas[0])
										   : "Várias...");
			}
		}

		#endregion

		#region Disposable

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				if (this.situacoesBotaoEstendidoForm != null)
				{
					this.situacoesBotaoEstendidoForm.Dispose();
					// Cleared so that a later use of the property builds a new form instead of
					// returning the disposed one.
					this.situacoesBotaoEstendidoForm = null;
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.descLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.situacoesButton = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // descLabel
            // 
            this.descLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descLabel.Location = new System.Drawing.Point(136, 15);
            this.descLabel.Name = "descLabel";
            this.descLabel.Size = new System.Drawing.Size(338, 21);
            this.descLabel.TabIndex = 1;
            // 
            // situacoesButton
            // 
            this.situacoesButton.Location = new System.Drawing.Point(80, 5);
            this.situacoesButton.Name = "situacoesButton";
            this.situacoesButton.Size = new System.Drawing.Size(50, 23);
            this.situacoesButton.TabIndex = 0;
            this.situacoesButton.Text = "...";
            this.situacoesButton.UseVisualStyleBackColor = true;
            this.situacoesButton.Click += new System.EventHandler(this.situacoesButton_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(57, 13);
            this.label24.TabIndex = 2;
            this.label24.Text = "Situações:";
            // 
            // AlteracaoProporcionalizacaoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.descLabel);
            this.Controls.Add(this.situacoesButton);
            this.Controls.Add(this.label24);
            this.Name = "AlteracaoProporcionalizacaoUserControl";
            this.Size = new System.Drawing.Size(474, 150);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
