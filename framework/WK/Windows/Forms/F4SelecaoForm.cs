using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The list that F4 opens: code and description of each record, a search box, and check
	/// boxes when several may be chosen.
	/// </summary>
	internal sealed class F4SelecaoForm : Form
	{
		private readonly TextBox localizarTextBox = new TextBox();
		private readonly ListView listView = new ListView();
		private readonly Button okButton = new Button();
		private readonly Button cancelarButton = new Button();
		private readonly List<object> registros;
		private readonly Func<object, string> codigo;
		private readonly Func<object, string> descricao;
		private readonly bool multipla;
		private readonly HashSet<object> marcados;

		public F4SelecaoForm(string titulo, IEnumerable<object> registros, Func<object, string> codigo, Func<object, string> descricao,
			bool multipla, IEnumerable<object> selecionados)
		{
			this.registros = registros.ToList();
			this.codigo = codigo;
			this.descricao = descricao;
			this.multipla = multipla;
			marcados = new HashSet<object>(selecionados ?? new object[0]);

			Text = titulo;
			ClientSize = new Size(420, 360);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;

			Label localizarLabel = new Label { Text = "Localizar:", Location = new Point(8, 12), AutoSize = true };
			localizarTextBox.Location = new Point(70, 8);
			localizarTextBox.Size = new Size(342, 20);
			localizarTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			localizarTextBox.TextChanged += (s, e) => Preenche();

			listView.Location = new Point(8, 36);
			listView.Size = new Size(404, 284);
			listView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			listView.View = View.Details;
			listView.FullRowSelect = true;
			listView.HideSelection = false;
			listView.MultiSelect = false;
			listView.CheckBoxes = multipla;
			listView.Columns.Add("Código", 90);
			listView.Columns.Add("Descrição", 290);
			listView.ItemChecked += (s, e) =>
			{
				if (e.Item.Checked) marcados.Add(e.Item.Tag); else marcados.Remove(e.Item.Tag);
			};
			listView.DoubleClick += (s, e) => { if (!multipla) Confirma(); };

			okButton.Text = "OK";
			okButton.Location = new Point(256, 328);
			okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			okButton.Click += (s, e) => Confirma();
			cancelarButton.Text = "Cancelar";
			cancelarButton.Location = new Point(337, 328);
			cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cancelarButton.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { localizarLabel, localizarTextBox, listView, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			Preenche();
		}

		/// <summary>The records chosen, in list order.</summary>
		public object[] Selecionados { get; private set; }

		private void Preenche()
		{
			string filtro = localizarTextBox.Text.Trim().ToLower();
			listView.BeginUpdate();
			listView.Items.Clear();
			foreach (object registro in registros)
			{
				string c = codigo(registro) ?? string.Empty;
				string d = descricao(registro) ?? string.Empty;
				if (filtro.Length > 0 && !c.ToLower().Contains(filtro) && !d.ToLower().Contains(filtro))
					continue;
				ListViewItem item = new ListViewItem(new[] { c, d }) { Tag = registro };
				item.Checked = marcados.Contains(registro);
				listView.Items.Add(item);
			}
			if (!multipla && listView.Items.Count > 0)
			{
				ListViewItem atual = listView.Items.Cast<ListViewItem>().FirstOrDefault(i => marcados.Contains(i.Tag)) ?? listView.Items[0];
				atual.Selected = true;
				atual.EnsureVisible();
			}
			listView.EndUpdate();
		}

		private void Confirma()
		{
			if (multipla)
				Selecionados = registros.Where(marcados.Contains).ToArray();
			else if (listView.SelectedItems.Count > 0)
				Selecionados = new[] { listView.SelectedItems[0].Tag };
			else
				return;
			DialogResult = DialogResult.OK;
		}
	}
}
