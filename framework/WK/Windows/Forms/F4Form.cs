using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The list of records that F4 opens from a grid cell: the columns of AuxInicializa's
	/// arguments, a search box over every column, Incluir when the arguments name who registers a
	/// new record, OK and Cancelar. FazConsulta returns
	/// the record chosen (null when cancelled).
	/// </summary>
	public class F4Form : Form
	{
		private readonly TextBox localizarTextBox = new TextBox();
		private readonly ListView listView = new ListView();
		private readonly Button incluirButton = new Button();
		private F4EventArgs argumentos;
		private List<object> registros = new List<object>();

		public F4Form()
		{
			ClientSize = new Size(520, 380);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			Controls.Add(new Label { Text = "Localizar:", Location = new Point(8, 12), AutoSize = true });
			localizarTextBox.SetBounds(70, 8, 442, 20);
			localizarTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			localizarTextBox.TextChanged += (s, e) => Preenche();
			listView.SetBounds(8, 36, 504, 304);
			listView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			listView.View = View.Details;
			listView.FullRowSelect = true;
			listView.HideSelection = false;
			listView.MultiSelect = false;
			listView.DoubleClick += (s, e) => Confirma();
			incluirButton.Text = "&Incluir";
			incluirButton.SetBounds(8, 348, 75, 23);
			incluirButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			incluirButton.Click += (s, e) => Inclui();
			Button okButton = new Button { Text = "OK", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			okButton.SetBounds(356, 348, 75, 23);
			okButton.Click += (s, e) => Confirma();
			Button cancelarButton = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			cancelarButton.SetBounds(437, 348, 75, 23);
			Controls.AddRange(new Control[] { localizarTextBox, listView, incluirButton, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		/// <summary>The record chosen by the last FazConsulta.</summary>
		public object[] Selecionados { get; private set; }

		/// <summary>Takes the records and columns to list.</summary>
		public void AuxInicializa(F4EventArgs args)
		{
			argumentos = args;
			listView.Columns.Clear();
			foreach (WKGridColumn coluna in args.Columns)
				listView.Columns.Add(coluna.Text, coluna.DefaultWidth);
			incluirButton.Visible = args.ResponsavelInclusao != null;
			registros = args.DataSource == null ? new List<object>() : args.DataSource.Cast<object>().ToList();
			Preenche();
		}

		/// <summary>Shows the list; the record chosen, or null when cancelled.</summary>
		public object[] FazConsulta(IWin32Window dono)
		{
			Selecionados = null;
			return ShowDialog(dono) == DialogResult.OK ? Selecionados : null;
		}

		private string Valor(object registro, WKGridColumn coluna)
		{
			System.Reflection.PropertyInfo propriedade = string.IsNullOrEmpty(coluna.MappingName) ? null : registro.GetType().GetProperty(coluna.MappingName);
			object valor = propriedade == null ? null : propriedade.GetValue(registro, null);
			return valor == null ? string.Empty : valor.ToString();
		}

		private void Preenche()
		{
			string filtro = localizarTextBox.Text.Trim().ToLower();
			listView.BeginUpdate();
			listView.Items.Clear();
			if (argumentos != null && argumentos.SuportaHierarquia && !string.IsNullOrEmpty(argumentos.NomeRaizArvore))
				listView.Items.Add(new ListViewItem(argumentos.NomeRaizArvore) { ForeColor = SystemColors.GrayText });
			foreach (object registro in registros)
			{
				string[] valores = argumentos.Columns.Select(c => Valor(registro, c)).ToArray();
				if (filtro.Length > 0 && !valores.Any(v => v.ToLower().Contains(filtro)))
					continue;
				listView.Items.Add(new ListViewItem(valores) { Tag = registro });
			}
			ListViewItem primeiro = listView.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Tag != null);
			if (primeiro != null)
				primeiro.Selected = true;
			listView.EndUpdate();
		}

		private void Inclui()
		{
			argumentos.ResponsavelInclusao();
		}

		private void Confirma()
		{
			if (listView.SelectedItems.Count == 0 || listView.SelectedItems[0].Tag == null)
				return;
			Selecionados = new[] { listView.SelectedItems[0].Tag };
			DialogResult = DialogResult.OK;
		}
	}
}
