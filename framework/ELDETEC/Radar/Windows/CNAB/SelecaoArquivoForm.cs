/*
 * Shows a modal dialog for picking a saved model name to open, or for typing the name to save
 * under. The constructor builds all controls in code and sorts the given names into the list;
 * choosing an item copies it into the name box, which is read-only when opening. The OK button, a
 * double-click on the list and Enter all go through Confirma, which closes the dialog with OK only
 * if the trimmed name is not empty.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ELDETEC.Radar.Windows.CNAB
{
	/// <summary>
	/// Escolha de um modelo gravado pelo nome: em Abrir, um dos modelos da lista; em Salvar, o nome
	/// com que gravar (um da lista para sobrescrevê-lo, ou um novo).
	/// </summary>
	public class SelecaoArquivoForm : Form
	{
		private readonly ModoOperacaoSelecaoArquivo modo;
		private readonly ListBox modelosListBox = new ListBox();
		private readonly TextBox nomeTextBox = new TextBox();
		private readonly Button okButton = new Button();
		private readonly Button cancelarButton = new Button();

		/// <param name="tipoArquivo">O tipo dos modelos, no título ("Abrir CNAB").</param>
		public SelecaoArquivoForm(string tipoArquivo, ModoOperacaoSelecaoArquivo modo, string[] modelos)
		{
			this.modo = modo;
			Text = (modo == ModoOperacaoSelecaoArquivo.Abrir ? "Abrir " : "Salvar ") + tipoArquivo;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(360, 280);

			modelosListBox.Location = new Point(12, 12);
			modelosListBox.Size = new Size(336, 186);
			modelosListBox.Items.AddRange(modelos.OrderBy(m => m).ToArray());
			// When the selection is cleared, SelectedItem is null, so the ?? keeps the typed text
			// instead of blanking the box.
			modelosListBox.SelectedIndexChanged += (s, e) => nomeTextBox.Text = (string)modelosListBox.SelectedItem ?? nomeTextBox.Text;
			modelosListBox.DoubleClick += (s, e) => Confirma();
			Label nomeLabel = new Label { Text = "Nome:", Location = new Point(12, 213), AutoSize = true };
			nomeTextBox.Location = new Point(60, 210);
			nomeTextBox.Size = new Size(288, 20);
			nomeTextBox.ReadOnly = modo == ModoOperacaoSelecaoArquivo.Abrir;
			okButton.Text = modo == ModoOperacaoSelecaoArquivo.Abrir ? "Abrir" : "Salvar";
			okButton.Location = new Point(192, 245);
			okButton.Click += (s, e) => Confirma();
			cancelarButton.Text = "Cancelar";
			cancelarButton.Location = new Point(273, 245);
			cancelarButton.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { modelosListBox, nomeLabel, nomeTextBox, okButton, cancelarButton });
			AcceptButton = okButton;
			// Preselecting the first name gives Abrir a valid choice from the start; with an empty
			// list the box stays empty and Confirma asks for a selection.
			if (modo == ModoOperacaoSelecaoArquivo.Abrir && modelosListBox.Items.Count > 0)
				modelosListBox.SelectedIndex = 0;
			CancelButton = cancelarButton;
		}

		/// <summary>O nome do modelo escolhido (ou informado, em Salvar).</summary>
		public string ModeloSelecionado
		{
			// Trimmed, so a name of only spaces counts as empty and is refused.
			get { return nomeTextBox.Text.Trim(); }
		}

		private void Confirma()
		{
			if (ModeloSelecionado.Length == 0)
			{
				MessageBox.Show(this, modo == ModoOperacaoSelecaoArquivo.Abrir ? "Selecione um modelo." : "Informe o nome do modelo.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Setting DialogResult on a modal form closes it; the early return above leaves the
			// dialog open.
			DialogResult = DialogResult.OK;
		}
	}
}
