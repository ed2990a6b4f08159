/*
 * Holds two lists: the caller's Historicos, kept by reference, and copia, the clones that every
 * button edits. Preenche sorts copia newest first and rebuilds the list view. Selecting the top
 * row fires MostraSelecionado, which loads the date picker and, through the subclass's
 * MostraValor, the value editor. Incluir and Modificar check the date against copia and then call
 * LeValor. Salvar writes copia back into the caller's list, oldest first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using WK.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Dialog that edits a field's dated history: a list of entries (date, value), a date and a
	/// value editor, and the buttons the ModoListaHistorico allows. Changes go to a copy and reach
	/// the Historicos list only on Salvar. A zero date (DateTime.MinValue) means "since always".
	/// </summary>
	public abstract class HistoricoValoresBaseForm<T> : Form where T : HistoricoItem, new()
	{
		private readonly ListView listView = new ListView();
		private readonly DateTimePicker dataPicker = new DateTimePicker();
		private readonly Panel valorPanel = new Panel();
		private readonly Button incluirButton = new Button();
		private readonly Button modificarButton = new Button();
		private readonly Button excluirButton = new Button();
		private readonly Button imprimirButton = new Button();
		private readonly Button salvarButton = new Button();
		private readonly Button cancelarButton = new Button();
		private readonly bool somenteLeitura;
		private readonly ModoListaHistorico modo;
		private List<T> historicos;
		private List<T> copia = new List<T>();

		protected HistoricoValoresBaseForm(string titulo, bool somenteLeitura, ModoListaHistorico modo)
		{
			this.somenteLeitura = somenteLeitura;
			this.modo = modo;
			Text = titulo;
			ClientSize = new Size(520, 380);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			FormBorderStyle = FormBorderStyle.FixedDialog;

			listView.Location = new Point(9, 9);
			listView.Size = new Size(502, 190);
			listView.View = View.Details;
			listView.FullRowSelect = true;
			listView.HideSelection = false;
			listView.MultiSelect = false;
			listView.Columns.Add("Data", 90);
			listView.Columns.Add("Valor", 390);
			listView.SelectedIndexChanged += (s, e) => MostraSelecionado();

			Label dataLabel = new Label { Text = "Data:", Location = new Point(9, 212), AutoSize = true };
			dataPicker.Location = new Point(60, 208);
			dataPicker.Size = new Size(130, 20);
			dataPicker.Format = DateTimePickerFormat.Short;
			Label valorLabel = new Label { Text = "Valor:", Location = new Point(9, 240), AutoSize = true };
			valorPanel.Location = new Point(60, 236);
			valorPanel.Size = new Size(451, 96);

			int x = 9;
			foreach (Button b in new[] { incluirButton, modificarButton, excluirButton, imprimirButton })
			{
				b.Location = new Point(x, 345);
				b.Size = new Size(75, 23);
				x += 81;
			}
			incluirButton.Text = "&Incluir";
			modificarButton.Text = "&Modificar";
			excluirButton.Text = "&Excluir";
			imprimirButton.Text = "Im&primir";
			salvarButton.Text = "&Salvar";
			salvarButton.Location = new Point(355, 345);
			cancelarButton.Text = "Cancelar";
			cancelarButton.Location = new Point(436, 345);
			cancelarButton.DialogResult = DialogResult.Cancel;
			incluirButton.Click += (s, e) => Inclui();
			modificarButton.Click += (s, e) => Modifica();
			excluirButton.Click += (s, e) => Exclui();
			imprimirButton.Click += (s, e) => Imprime();
			salvarButton.Click += (s, e) => Salva();

			Controls.AddRange(new Control[] { listView, dataLabel, dataPicker, valorLabel, valorPanel, incluirButton,
				modificarButton, excluirButton, imprimirButton, salvarButton, cancelarButton });
			// Esc presses Cancelar, whose DialogResult closes the dialog without touching
			// Historicos.
			CancelButton = cancelarButton;
		}

		/// <summary>An entry may have the zero date.</summary>
		public bool PermiteDataZerada { get; set; }

		/// <summary>The history edited; on Salvar the same list receives the entries.</summary>
		public List<T> Historicos
		{
			get { return historicos; }
			set
			{
				historicos = value;
				// Each entry is cloned, so editing, removing or re-dating entries here leaves the
				// caller's objects alone until Salva.
				copia = value == null ? new List<T>() : value.Select(h => (T)h.Clone()).ToList();
				Preenche();
			}
		}

		/// <summary>Panel that hosts the value editor of the subclass.</summary>
		protected Panel ValorPanel
		{
			get { return valorPanel; }
		}

		protected abstract string TextoValor(T item);

		protected abstract void MostraValor(T item);

		/// <summary>Copies the editor's value to the entry; false (with a message) when invalid.</summary>
		protected abstract bool LeValor(T item);

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// These are set here rather than in the constructor because PermiteDataZerada and the
			// mode take effect only once the form loads. When read-only, the edit buttons still
			// follow the mode but are disabled, while Imprimir stays usable.
			dataPicker.ShowCheckBox = PermiteDataZerada;
			bool edita = !somenteLeitura;
			incluirButton.Visible = Pode(ModoListaHistorico.Incluir | ModoListaHistorico.Inclusao);
			modificarButton.Visible = Pode(ModoListaHistorico.Modificar | ModoListaHistorico.Alteracao);
			excluirButton.Visible = Pode(ModoListaHistorico.Excluir | ModoListaHistorico.Exclusao);
			imprimirButton.Visible = Pode(ModoListaHistorico.Imprimir);
			salvarButton.Visible = Pode(ModoListaHistorico.Salvar);
			incluirButton.Enabled = modificarButton.Enabled = excluirButton.Enabled = salvarButton.Enabled = edita;
			Preenche();
		}

		private bool Pode(ModoListaHistorico flags)
		{
			// A button shows if the mode holds either of its flags; for example, a mode with only
			// Inclusao still shows Incluir.
			return (modo & flags) != 0;
		}

		private void Preenche()
		{
			// DateTime.MinValue is the smallest date, so a "(inicial)" entry always sorts last.
			// Entries dated 01/06, 01/03 and zero list in that order, and 01/06 is then selected.
			copia = copia.OrderByDescending(h => h.DataRegistro).ToList();
			listView.Items.Clear();
			foreach (T item in copia)
			{
				string data = item.DataRegistro == DateTime.MinValue ? "(inicial)" : item.DataRegistro.ToString("dd/MM/yyyy");
				listView.Items.Add(new ListViewItem(new[] { data, TextoValor(item) }) { Tag = item });
			}
			if (listView.Items.Count > 0)
				listView.Items[0].Selected = true;
		}

		private T Selecionado
		{
			// The Tag holds the same object that is in copia, so Modifica changes that entry in
			// place.
			get { return listView.SelectedItems.Count > 0 ? (T)listView.SelectedItems[0].Tag : null; }
		}

		private void MostraSelecionado()
		{
			T item = Selecionado;
			if (item == null)
				return;
			// A zero date shows today. With PermiteDataZerada the box is also unchecked, so
			// DataInformada reads the zero date back.
			if (item.DataRegistro == DateTime.MinValue)
			{
				dataPicker.Value = DateTime.Today;
				if (PermiteDataZerada)
					dataPicker.Checked = false;
			}
			else
			{
				dataPicker.Value = item.DataRegistro;
				dataPicker.Checked = true;
			}
			MostraValor(item);
		}

		private DateTime DataInformada
		{
			// .Date drops the picker's time of day, so dates compare equal in DataValida.
			get { return PermiteDataZerada && !dataPicker.Checked ? DateTime.MinValue : dataPicker.Value.Date; }
		}

		private bool DataValida(T atual)
		{
			// The entry being modified is skipped, so keeping its own date passes. Inclui passes
			// null, so every entry counts: with 01/03 and 01/06 listed, adding or moving an entry
			// to 01/03 is refused.
			if (copia.Any(h => h != atual && h.DataRegistro == DataInformada))
			{
				System.Windows.Forms.MessageBox.Show(this, "Já existe um registro com esta data.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		private void Inclui()
		{
			T item = new T();
			// The date is checked before LeValor. A new item rejected by either check is simply
			// dropped.
			if (!DataValida(null) || !LeValor(item))
				return;
			item.DataRegistro = DataInformada;
			copia.Add(item);
			Preenche();
		}

		private void Modifica()
		{
			T item = Selecionado;
			if (item == null || !DataValida(item) || !LeValor(item))
				return;
			item.DataRegistro = DataInformada;
			Preenche();
		}

		private void Exclui()
		{
			T item = Selecionado;
			if (item == null)
				return;
			copia.Remove(item);
			Preenche();
		}

		private void Salva()
		{
			if (historicos != null)
			{
				// The list is refilled in place, so a caller holding the same reference sees the
				// result. Setting DialogResult closes the modal dialog.
				historicos.Clear();
				historicos.AddRange(copia.OrderBy(h => h.DataRegistro));
			}
			DialogResult = DialogResult.OK;
		}

		private void Imprime()
		{
			List<string> linhas = new List<string> { Text, string.Empty };
			linhas.AddRange(listView.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "  " + i.SubItems[1].Text));
			int proxima = 0;
			using (PrintDocument documento = new PrintDocument())
			using (PrintPreviewDialog preview = new PrintPreviewDialog())
			using (Font fonte = new Font(FontFamily.GenericMonospace, 9))
			{
				documento.DocumentName = Text;
				// The preview renders the document again when printed, so the line counter must
				// restart each time or later passes would print nothing.
				documento.BeginPrint += (s, e) => proxima = 0;
				documento.PrintPage += (s, e) =>
				{
					float y = e.MarginBounds.Top;
					// Lines are drawn until the next would pass the bottom margin. For example,
					// with a font 14 high and a 900-high margin area, 64 lines fit on a page, and
					// HasMorePages asks for more.
					while (proxima < linhas.Count && y + fonte.Height <= e.MarginBounds.Bottom)
					{
						e.Graphics.DrawString(linhas[proxima++], fonte, Brushes.Black, e.MarginBounds.Left, y);
						y += fonte.Height;
					}
					e.HasMorePages = proxima < linhas.Count;
				};
				preview.Document = documento;
				preview.ShowDialog(this);
			}
		}
	}
}
