/*
 * Builds a modal dialog listing every company code from the installation and lets the user check
 * several. CarregaEmpresas fills the list box and a parallel list of company results in the same
 * order. GetEmpresas maps the checked rows back through that order. OK closes the dialog only when
 * at least one row is checked.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;

namespace FPPainel
{
	/// <summary>The companies of the office (those of the data folder) that the panel shows: the open one and those checked.</summary>
	public class EmpresasForm : Form
	{
		/// <summary>
		/// CheckOnClick makes a single click toggle the check instead of only selecting the row.
		/// </summary>
		private readonly CheckedListBox empresasCheckedListBox = new CheckedListBox { CheckOnClick = true };
		private readonly List<AbreEmpresaResult> empresas = new List<AbreEmpresaResult>();

		public EmpresasForm()
		{
			Text = "Empresas do escritório";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(360, 260);
			empresasCheckedListBox.SetBounds(10, 10, 340, 210);
			Button okButton = new Button { Text = "OK" };
			okButton.SetBounds(194, 228, 75, 23);
			okButton.Click += okButton_Click;
			Button cancelarButton = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
			cancelarButton.SetBounds(275, 228, 75, 23);
			Controls.AddRange(new Control[] { empresasCheckedListBox, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		/// <summary>Lists the companies the open company's user opens, the selected ones checked (the open one always).</summary>
		public void CarregaEmpresas(List<string> selecionadas)
		{
			// Both lists are cleared together, because row i of the list box must stay paired with
			// empresas[i].
			empresas.Clear();
			empresasCheckedListBox.Items.Clear();
			AbreEmpresaResult atual = RadarInstance.EmpresaAtual;
			foreach (string codigo in RadarInstalacao.GetEmpresas())
			{
				// The open company is reused instead of fetched again. A code whose lookup returns
				// null is skipped in both lists, which keeps them aligned.
				AbreEmpresaResult empresa = atual != null && codigo == atual.Empresa ? atual : RadarInstance.GetEmpresa(codigo);
				if (empresa == null)
					continue;
				empresas.Add(empresa);
				// The open company is always checked, and selecionadas may be null. Each row reads
				// as the code, " - ", then the company name.
				empresasCheckedListBox.Items.Add(codigo + " - " + empresa.RazaoSocial, (selecionadas != null && selecionadas.Contains(codigo)) || empresa == atual);
			}
		}

		/// <summary>The companies checked.</summary>
		public List<AbreEmpresaResult> GetEmpresas()
		{
			// Each checked row index picks the company at the same position.
			return empresasCheckedListBox.CheckedIndices.Cast<int>().Select(i => empresas[i]).ToList();
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			if (empresasCheckedListBox.CheckedIndices.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show(this, "Selecione ao menos uma empresa.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Setting DialogResult closes the modal dialog; an early return above keeps it open.
			DialogResult = DialogResult.OK;
		}
	}
}
