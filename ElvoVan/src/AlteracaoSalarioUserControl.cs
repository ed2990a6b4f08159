/*
 * Edits the salary-type part of an event change. Mostra loads the change's TiposSalario into a
 * selection form and sums it up in descLabel. The "..." button opens that form as a modal dialog,
 * and Recupera writes the form's selection back into the change. Between calls the selection lives
 * only in the form, so Recupera returns whatever Mostra, the dialog or OnLimpaCampos last left
 * there.
 */
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ElvoVan
{
	public class AlteracaoSalarioUserControl : AlteracaoUserControl
	{
		#region Atributos
		/// <summary>
		/// Backing field of the form property: null until the property is first read, and null
		/// again after Dispose.
		/// </summary>
		SalariosBotaoEstendidoForm salariosBotaoEstendidoForm = null;
		private IContainer components;
		private Label label26;
		private WKToolTipLabel descLabel;
		private Button salariosButton;
		#endregion
		#region Construtor
		public AlteracaoSalarioUserControl()
		{
			this.InitializeComponent();
		}
		#endregion
		#region Propriedades privadas
		/// <summary>
		/// Form que contém a lista de tipos de salário
		/// </summary>
		private SalariosBotaoEstendidoForm SalariosBotaoEstendidoForm
		{
			get
			{
				// The form is created on the first read, and the same instance is reused
				// afterwards, so the selection survives between dialog openings.
				if( this.salariosBotaoEstendidoForm == null )
					this.salariosBotaoEstendidoForm = new SalariosBotaoEstendidoForm();
				return this.salariosBotaoEstendidoForm;
			}
		}
		#endregion
		#region Métodos de UserControl
		public override void Mostra( ref AlteracaoEvento alteracao )
		{
			if( alteracao is AlteracaoEventoSalario )
			{
				this.SalariosBotaoEstendidoForm.SalariosSelecionados = ( (AlteracaoEventoSalario)alteracao ).TiposSalario;
				// With exactly one type the label shows the text from EnumHelper.GetDescricao.
				// With two or more it shows "Vários...".
				this.descLabel.Text = ( ( (AlteracaoEventoSalario)alteracao ).TiposSalario.Length == 1 ) ? EnumHelper.GetDescricao( ( (AlteracaoEventoSalario)alteracao ).TiposSalario[0] ) : "Vários...";
			}
			else
			{
				// Any other kind of change starts with an empty selection and "(Nenhum)".
				this.SalariosBotaoEstendidoForm.SalariosSelecionados = new TipoSalario[0];
				this.descLabel.Text = "(Nenhum)";
			}
		}

		/// <summary>
		/// The change must be an AlteracaoEventoSalario, or the cast throws InvalidCastException.
		/// </summary>
		public override void Recupera( ref AlteracaoEvento alteracao )
		{
			( (AlteracaoEventoSalario)alteracao ).TiposSalario = this.SalariosBotaoEstendidoForm.SalariosSelecionados;
		}

		protected override bool OnControleValido()
		{
			return true;
		}

		protected override bool OnLimpaCampos()
		{
			// Only the form's selection is reset here. descLabel keeps its text until Mostra or
			// the dialog sets it.
			this.SalariosBotaoEstendidoForm.SalariosSelecionados = new TipoSalario[0];
			return true;
		}
		#endregion
		#region Eventos
		private void salariosButton_Click( object sender, System.EventArgs e )
		{
			if( this.SalariosBotaoEstendidoForm.ShowDialog( this ) == DialogResult.OK )
			{
				// Only an OK result updates the label: 0 types gives "(Nenhum)", 1 gives its
				// description, 3 gives "Vários...". Cancel leaves the label unchanged.
				this.descLabel.Text = ( this.SalariosBotaoEstendidoForm.SalariosSelecionados.Length == 0 ) ? "(Nenhum)" : ( this.SalariosBotaoEstendidoForm.SalariosSelecionados.Length == 1 ) ? EnumHelper.GetDescricao( this.SalariosBotaoEstendidoForm.SalariosSelecionados[0] ) : "Vários...";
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
			if( disposing && ( this.salariosBotaoEstendidoForm != null ) )
			{
				this.salariosBotaoEstendidoForm.Dispose();
				this.salariosBotaoEstendidoForm = null;
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label26 = new System.Windows.Forms.Label();
			this.descLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.salariosButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point( 3, 15 );
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(47, 13);
			this.label26.TabIndex = 1;
			this.label26.Text = "Salários:";
			// 
			// descLabel
			// 
			this.descLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.descLabel.Location = new System.Drawing.Point(136, 15);
			this.descLabel.Name = "descLabel";
			this.descLabel.Size = new System.Drawing.Size(291, 21);
			this.descLabel.TabIndex = 2;
			// 
			// salariosButton
			// 
			this.salariosButton.Location = new System.Drawing.Point(80, 5);
			this.salariosButton.Name = "salariosButton";
			this.salariosButton.Size = new System.Drawing.Size(50, 23);
			this.salariosButton.TabIndex = 0;
			this.salariosButton.Text = "...";
			this.salariosButton.UseVisualStyleBackColor = true;
			this.salariosButton.Click += new System.EventHandler(this.salariosButton_Click);
			// 
			// AlteracaoSalarioUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.descLabel);
			this.Controls.Add(this.salariosButton);
			this.Controls.Add(this.label26);
			this.Name = "AlteracaoSalarioUserControl";
			this.Size = new System.Drawing.Size(430, 150);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
