/*
 * Lets the user pick the payroll kinds of an item change in a FolhasBotaoEstendidoForm dialog and
 * shows a one-line summary of the pick. The dialog is created on first use and kept, so its
 * selection is the state that Mostra, the button, Recupera and OnLimpaCampos share. Recupera reads
 * the dialog's selection directly, not the label.
 */
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ElvoVan
{
	/// <summary>
	/// Panel of the payroll kinds added to or taken from the item, chosen in
	/// FolhasBotaoEstendidoForm.
	/// </summary>
	public class AlteracaoFolhaUserControl : AlteracaoUserControl
	{
		/// <summary>
		/// Created on first use by the property below and disposed together with this control.
		/// </summary>
		FolhasBotaoEstendidoForm folhasBotaoEstendidoForm = null;
		private IContainer components;
		private Label label25;
		private WKToolTipLabel descLabel;
		private Button folhasButton;

		public AlteracaoFolhaUserControl()
		{
			this.InitializeComponent();
		}

		private FolhasBotaoEstendidoForm FolhasBotaoEstendidoForm
		{
			get
			{
				if (this.folhasBotaoEstendidoForm == null)
				{
					this.folhasBotaoEstendidoForm = new FolhasBotaoEstendidoForm();
				}
				return this.folhasBotaoEstendidoForm;
			}
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			if (alteracao is AlteracaoEventoFolha)
			{
				this.FolhasBotaoEstendidoForm.FolhasSelecionadas = ((AlteracaoEventoFolha)alteracao).TiposFolha;
				this.descLabel.Text = Descricao(((AlteracaoEventoFolha)alteracao).TiposFolha);
			}
			else
			{
				// Any other kind of change resets the selection to empty.
				this.FolhasBotaoEstendidoForm.FolhasSelecionadas = new TipoFolha[0];
				this.descLabel.Text = "(Nenhum)";
			}
		}

		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			((AlteracaoEventoFolha)alteracao).TiposFolha = this.FolhasBotaoEstendidoForm.FolhasSelecionadas;
		}

		protected override bool OnLimpaCampos()
		{
			this.FolhasBotaoEstendidoForm.FolhasSelecionadas = new TipoFolha[0];
			this.descLabel.Text = "(Nenhum)";
			return true;
		}

		/// <summary>
		/// Gives the label's summary: none, the description of the single kind, or a generic text
		/// for two or more; for example, three kinds give "Várias...".
		/// </summary>
		private static string Descricao(TipoFolha[] folhas)
		{
			if (folhas.Length == 0)
				return "(Nenhum)";
			return (folhas.Length == 1) ? EnumHelper.GetDescricao(folhas[0]) : "Várias...";
		}

		private void folhasButton_Click(object sender, System.EventArgs e)
		{
			// The label changes only when the dialog closes with OK.
			if (this.FolhasBotaoEstendidoForm.ShowDialog(this) == DialogResult.OK)
			{
				this.descLabel.Text = Descricao(this.FolhasBotaoEstendidoForm.FolhasSelecionadas);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing && (this.folhasBotaoEstendidoForm != null))
			{
				this.folhasBotaoEstendidoForm.Dispose();
				this.folhasBotaoEstendidoForm = null;
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new Container();
			this.label25 = new Label();
			this.descLabel = new WKToolTipLabel(this.components);
			this.folhasButton = new Button();
			this.SuspendLayout();
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(3, 15);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(42, 13);
			this.label25.TabIndex = 1;
			this.label25.Text = "Folhas:";
			// 
			// descLabel
			// 
			this.descLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.descLabel.Location = new System.Drawing.Point(136, 15);
			this.descLabel.Name = "descLabel";
			this.descLabel.Size = new System.Drawing.Size(291, 21);
			this.descLabel.TabIndex = 2;
			// 
			// folhasButton
			// 
			this.folhasButton.Location = new System.Drawing.Point(80, 5);
			this.folhasButton.Name = "folhasButton";
			this.folhasButton.Size = new System.Drawing.Size(50, 23);
			this.folhasButton.TabIndex = 0;
			this.folhasButton.Text = "...";
			this.folhasButton.UseVisualStyleBackColor = true;
			this.folhasButton.Click += new System.EventHandler(this.folhasButton_Click);
			// 
			// AlteracaoFolhaUserControl
			// 
			this.Controls.Add(this.descLabel);
			this.Controls.Add(this.folhasButton);
			this.Controls.Add(this.label25);
			this.Name = "AlteracaoFolhaUserControl";
			this.Size = new System.Drawing.Size(430, 55);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
