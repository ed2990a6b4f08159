/*
 * Edits the list of adicional ids held by an AlteracaoEventoIdsAdicionais. Mostra puts the
 * objects, read through AdicionalBiz.Le, into adicionalTextBox and also passes the raw ids to a
 * dialog that is created on first use. Recupera reads the ids from that dialog, not from the text
 * box, so the dialog's IdsAdicionaisSelecionados is the shared state. The extended button filters
 * the dialog by the text box's TipoAdicional, shows it, and then rebuilds the text box from the
 * dialog's selection.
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
	public class AlteracaoIdsAdicionaisUserControl : AlteracaoUserControl
	{
		/// <summary>
		/// Created on first use by the AdicionaisBotaoEstendidoForm property; its selected ids are
		/// what Recupera returns.
		/// </summary>
		private AdicionaisBotaoEstendidoForm adicionaisBotaoEstendidoForm;
        private System.ComponentModel.IContainer components;
		private ELDETEC.Radar.Windows.AdicionalTextBox adicionalTextBox;
		private WK.Windows.Forms.WKToolTipLabel dscAdicionaisLabel;
		private Label label14;
		private ushort[] idsAdicionais = new ushort[0];

		public AlteracaoIdsAdicionaisUserControl()
		{
			InitializeComponent();

			// The handler is attached only when the text box exposes an extended button.
			if (this.adicionalTextBox.BotaoEstendido != null)
			{
				this.adicionalTextBox.BotaoEstendido.Click += new EventHandler(adicionalTextBox_BotaoEstendido_Click);
			}
		}

		private AdicionaisBotaoEstendidoForm AdicionaisBotaoEstendidoForm
		{
			get
			{
				if (this.adicionaisBotaoEstendidoForm == null)
				{
					this.adicionaisBotaoEstendidoForm = new AdicionaisBotaoEstendidoForm();
				}

				return this.adicionaisBotaoEstendidoForm;
			}
		}

		/// <summary>
		/// The text box and the dialog both receive the ids, which keeps what is shown in step with
		/// what Recupera later reads from the dialog.
		/// </summary>
		public override void Mostra(ref ELDETEC.Radar.Objetos.AlteracaoEvento alteracao)
		{
			if (alteracao is AlteracaoEventoIdsAdicionais &&
				((AlteracaoEventoIdsAdicionais) alteracao).IdsAdicionais != null &&
				((AlteracaoEventoIdsAdicionais) alteracao).IdsAdicionais.Length > 0)
			{
				ArrayList objs = GetListaAdicionais(((AlteracaoEventoIdsAdicionais) alteracao).IdsAdicionais);
				this.adicionalTextBox.ObjetosSelecionados = objs;
				this.AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados = ((AlteracaoEventoIdsAdicionais) alteracao).IdsAdicionais;
			}
			else
			{
				this.adicionalTextBox.ObjetosSelecionados = null;
				this.AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados = new ushort[0];
			}
		}

		/// <summary>
		/// Reading the property creates the dialog if none exists yet. The cast requires an
		/// AlteracaoEventoIdsAdicionais.
		/// </summary>
		public override void Recupera(ref ELDETEC.Radar.Objetos.AlteracaoEvento alteracao)
		{
			((AlteracaoEventoIdsAdicionais) alteracao).IdsAdicionais = AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados;   
		}

		protected override bool OnControleValido()
		{
			return true;
		}

		protected override bool OnLimpaCampos()
		{
			// The text box and the dialog are both cleared, because Recupera reads from the
			// dialog.
			this.adicionalTextBox.IdAdicional = 0;
			this.adicionalTextBox.ObjetosSelecionados = null;
			this.AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados = new ushort[0];
			return true;
		}

		/// <summary>
		/// Reads each id through AdicionalBiz.Le and keeps the input order; for example, ids {2, 5}
		/// give two objects in that order.
		/// </summary>
		private ArrayList GetListaAdicionais(ushort[] idsAdics)
		{
			ArrayList objs = new ArrayList();

			foreach (ushort id in idsAdics)
			{
				objs.Add(this.adicionalTextBox.AdicionalBiz.Le(id));
			}

			return objs;
		}

		#region Eventos

		/// <summary>
		/// The text box is rebuilt from the dialog's selection whatever DialogResult ShowDialog
		/// returns; a null or empty selection clears it.
		/// </summary>
		private void adicionalTextBox_BotaoEstendido_Click(object sender, EventArgs e)
		{
			this.AdicionaisBotaoEstendidoForm.TipoAdicionalFiltro = this.adicionalTextBox.TipoAdicional;
			this.AdicionaisBotaoEstendidoForm.ShowDialog(this);

			if (this.AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados != null && this.AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados.Length > 0)
			{
				this.adicionalTextBox.ObjetosSelecionados = GetListaAdicionais(this.AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados);
			}
			else
			{
				this.adicionalTextBox.ObjetosSelecionados = null;
			}
		}

		#endregion

		#region Disposable

		/// <summary>
		/// Disposes the cached dialog together with the designer components.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
				if(adicionaisBotaoEstendidoForm != null)
				{
					adicionaisBotaoEstendidoForm.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.adicionalTextBox = new ELDETEC.Radar.Windows.AdicionalTextBox();
			this.dscAdicionaisLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.label14 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// adicionalTextBox
			//
			this.adicionalTextBox.DescricaoLabel = this.dscAdicionaisLabel;
			this.adicionalTextBox.GeneroMasculino = true;
			this.adicionalTextBox.Location = new System.Drawing.Point(80, 7);
			this.adicionalTextBox.Name = "adicionalTextBox";
			this.adicionalTextBox.ObjetosSelecionados = null;
			this.adicionalTextBox.Size = new System.Drawing.Size(60, 20);
			this.adicionalTextBox.TabIndex = 0;
			// 
			// dscAdicionaisLabel
			// 
			this.dscAdicionaisLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dscAdicionaisLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.dscAdicionaisLabel.Location = new System.Drawing.Point(159, 14);
			this.dscAdicionaisLabel.Name = "dscAdicionaisLabel";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(3, 14);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(75, 13);
			this.label14.TabIndex = 2;
			this.label14.Text = "Ids Adicionais:";
			this.dscAdicionaisLabel.Size = new System.Drawing.Size(281, 18);
			this.dscAdicionaisLabel.TabIndex = 1;
			//
			// AlteracaoIdsAdicionaisUserControl
			//
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dscAdicionaisLabel);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.adicionalTextBox);
            this.Name = "AlteracaoIdsAdicionaisUserControl";
            this.Size = new System.Drawing.Size(443, 150);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
