/*
 * Edits the situation-type part of an event change. Mostra loads the change's TiposSituacao into a
 * selection form and sums it up in descLabel. The "..." button opens that form as a modal dialog,
 * and Recupera writes the form's selection back into the change. Between calls the selection lives
 * only in the form, so Recupera returns whatever Mostra, the dialog or OnLimpaCampos last set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ElvoVan
{
	public class AlteracaoSituacaoUserControl : AlteracaoUserControl
	{
		#region Atributos
		/// <summary>
		/// Backing field of the form property: null until the property is first read, and null
		/// again after Dispose.
		/// </summary>
		SituacoesBotaoEstendidoForm situacoesBotaoEstendidoForm;
		private IContainer components;
		private Label label24;
		private Button situacoesButton;
		private WKToolTipLabel descLabel;
		#endregion
		#region Construtor
		public AlteracaoSituacaoUserControl()
		{
			this.InitializeComponent();
		}
		#endregion
		#region Propriedades privadas
		/// <summary>
		/// Form que contém a lista de situações
		/// </summary>
		private SituacoesBotaoEstendidoForm SituacoesBotaoEstendidoForm
		{
			get
			{
				// The form is created on the first read, and the same instance is reused
				// afterwards, so the selection carries over between dialog openings.
				if( this.situacoesBotaoEstendidoForm == null )
					this.situacoesBotaoEstendidoForm = new SituacoesBotaoEstendidoForm();
				return this.situacoesBotaoEstendidoForm;
			}
		}
		#endregion
		#region Métodos de UserControl
		public override void Mostra( ref AlteracaoEvento alteracao )
		{
			if( alteracao is AlteracaoEventoSituacao )
			{
				this.SituacoesBotaoEstendidoForm.SituacoesSelecionadas = ( (AlteracaoEventoSituacao)alteracao ).TiposSituacao;
				// With exactly one situation the label shows the text from
				// EnumHelper.GetDescricao. With two or more it shows "Várias...".
				this.descLabel.Text = ( (AlteracaoEventoSituacao)alteracao ).TiposSituacao.Length == 1 ? EnumHelper.GetDescricao( ( (AlteracaoEventoSituacao)alteracao ).TiposSituacao[0] ) : "Várias...";
			}
			else
			{
				// Any other kind of change starts with an empty selection and "(Nenhum)".
				this.SituacoesBotaoEstendidoForm.SituacoesSelecionadas = new TipoSituacao[0];
				this.descLabel.Text = "(Nenhum)";
			}
		}

		/// <summary>
		/// The change must be an AlteracaoEventoSituacao, or the cast throws InvalidCastException.
		/// </summary>
		public override void Recupera( ref AlteracaoEvento alteracao )
		{
			((AlteracaoEventoSituacao)alteracao).TiposSituacao = this.SituacoesBotaoEstendidoForm.SituacoesSelecionadas;
		}

		protected override bool OnControleValido()
		{
			return true;
		}

		protected override bool OnLimpaCampos()
		{
			// Only the form's selection is reset. descLabel keeps its text until Mostra or the
			// dialog sets it again.
			this.SituacoesBotaoEstendidoForm.SituacoesSelecionadas = new TipoSituacao[0];
			return true;
		}
		#endregion
		#region Eventos
		private void situacoesButton_Click( object sender, System.EventArgs e )
		{
			if( this.SituacoesBotaoEstendidoForm.ShowDialog( this ) == DialogResult.OK )
			{
				// Only an OK result updates the label: 0 situations gives "(Nenhum)", 1 gives its
				// description, 2 gives "Várias...". Cancel leaves the label unchanged.
				this.descLabel.Text = ( this.SituacoesBotaoEstendidoForm.SituacoesSelecionadas.Length == 0 ) ? "(Nenhum)" : ( this.SituacoesBotaoEstendidoForm.SituacoesSelecionadas.Length == 1 ) ? EnumHelper.GetDescricao( this.SituacoesBotaoEstendidoForm.SituacoesSelecionadas[0] ) : "Várias...";
			}
		}
		#endregion
		#region Dispose, InitializeComponent e outros
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			// The form is not held in components, so it is disposed here, and the field is cleared
			// so it no longer points to a disposed form.
			if( disposing && ( this.situacoesBotaoEstendidoForm != null ) )
			{
				this.situacoesBotaoEstendidoForm.Dispose();
				this.situacoesBotaoEstendidoForm = null;
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label24 = new System.Windows.Forms.Label();
			this.situacoesButton = new System.Windows.Forms.Button();
			this.descLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.SuspendLayout();
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point( 3, 15 );
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(57, 13);
			this.label24.TabIndex = 1;
			this.label24.Text = "Situações:";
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
			// descLabel
			// 
			this.descLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.descLabel.Location = new System.Drawing.Point(136, 15);
			this.descLabel.Name = "descLabel";
			this.descLabel.Size = new System.Drawing.Size(335, 21);
			this.descLabel.TabIndex = 2;
			// 
			// AlteracaoSituacaoUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.descLabel);
			this.Controls.Add(this.situacoesButton);
			this.Controls.Add(this.label24);
			this.Name = "AlteracaoSituacaoUserControl";
			this.Size = new System.Drawing.Size(474, 150);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
