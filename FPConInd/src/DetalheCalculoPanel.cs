/*
 * Shows a one-line caption at the top of a parent panel, naming the type and Competencia of the
 * first record's calculation. The constructor attaches it to the parent, and each later
 * OnMostraRegistros call rewrites the label.
 */
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Objetos;

namespace FPConInd
{
	public class DetalheCalculoPanel : Panel
	{
		private Label detalheCalculoLabel;

		public DetalheCalculoPanel(Panel parent)
		{
			Dock = DockStyle.Top;
			Size = new System.Drawing.Size(10, 20);
			this.detalheCalculoLabel = new Label();
			this.detalheCalculoLabel.AutoSize = true;
			this.detalheCalculoLabel.Location = new System.Drawing.Point(3, 4);
			Controls.Add(this.detalheCalculoLabel);

			parent.SuspendLayout();
			parent.Controls.Add(this);
			// Moving it to the last child index makes WinForms dock it first, so it sits above its
			// docked siblings.
			parent.Controls.SetChildIndex(this, parent.Controls.Count - 1);
			System.Drawing.Size sze = parent.AutoScrollMinSize;
			// The scroll area grows by this panel's height (20) so the existing content stays
			// fully reachable.
			parent.AutoScrollMinSize = new System.Drawing.Size(
				sze.Width,
				sze.Height
					+ Height
			);
			parent.ResumeLayout();
		}

		public void OnMostraRegistros(RegistroEventArgs e)
		{
			FolhaFuncionario folha = ((VisualizaFolhasControlBase.FolhasRegistro)e.Registros[0].Inicial).Folha;
			// An IdFuncionario of 0 clears the caption instead of describing it.
			if (folha.IdFuncionario == 0)
			{
				this.detalheCalculoLabel.Text = "";
				return;
			}

			this.detalheCalculoLabel.Text = string.Format("Cálculo {0} de {1}", WK.EnumHelper.GetDescricao(folha.TipoFolha), folha.Competencia.ToString());
		}
	}
}
