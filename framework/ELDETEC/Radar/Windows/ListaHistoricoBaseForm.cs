/*
 * Generic dialog that lists history records of type T in a grid bound to a BindingList. Because of
 * that binding, additions and removals show at once, and edits in the grid write to the records
 * themselves. ModoListaHistorico flags given at construction decide whether the grid is editable
 * and whether the include and exclude buttons appear. Incluir can add only the one new record
 * passed in, and Excluir asks the subclass through PodeExcluirHistorico. Callers read Historicos
 * after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Lists the history records (T) of one record, one row per record with its public
	/// properties. Incluir adds the new record given, Excluir removes the selected one when
	/// PodeExcluirHistorico allows it; with Modificar the cells are changed in place; OK keeps the
	/// changes in Historicos.
	/// </summary>
	public abstract class ListaHistoricoBaseForm<T> : Form where T : class
	{
		private readonly DataGridView grid = new DataGridView();
		private readonly Button incluirButton = new Button();
		private readonly Button excluirButton = new Button();
		private readonly Button okButton = new Button();
		private readonly Button cancelarButton = new Button();
		private readonly BindingList<T> lista = new BindingList<T>();
		private readonly ModoListaHistorico modo;
		/// <summary>
		/// The one record Incluir may add; null hides the include button.
		/// </summary>
		private readonly T novo;

		/// <summary>
		/// Lists nothing, read-only, with no record to add.
		/// </summary>
		protected ListaHistoricoBaseForm()
			: this(ModoListaHistorico.Consulta, null, null, null, Modulo.Nenhum)
		{
		}

		protected ListaHistoricoBaseForm(ModoListaHistorico modoListaHistorico, IEnumerable<T> historicos, T novo, LimitesCalculos limites, Modulo modulo)
		{
			modo = modoListaHistorico;
			this.novo = novo;
			Limites = limites;
			Modulo = modulo;
			// A null sequence leaves the list empty.
			foreach (T h in historicos ?? Enumerable.Empty<T>())
				lista.Add(h);

			ClientSize = new Size(560, 320);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			grid.Location = new Point(9, 9);
			grid.Size = new Size(542, 270);
			grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			// Editable only when the mode has Modificar or Alteracao among its flags.
			grid.ReadOnly = (modo & (ModoListaHistorico.Modificar | ModoListaHistorico.Alteracao)) == 0;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.MultiSelect = false;
			grid.DataSource = lista;

			incluirButton.Text = "&Incluir";
			incluirButton.Location = new Point(9, 288);
			excluirButton.Text = "&Excluir";
			excluirButton.Location = new Point(90, 288);
			okButton.Text = "OK";
			okButton.Location = new Point(395, 288);
			cancelarButton.Text = "Cancelar";
			cancelarButton.Location = new Point(476, 288);
			foreach (Button b in new[] { incluirButton, excluirButton, okButton, cancelarButton })
				b.Anchor = AnchorStyles.Bottom | (b == incluirButton || b == excluirButton ? AnchorStyles.Left : AnchorStyles.Right);
			cancelarButton.DialogResult = DialogResult.Cancel;
			okButton.DialogResult = DialogResult.OK;
			// Needs both a new record and Incluir or Inclusao in the mode.
			incluirButton.Visible = novo != null && (modo & (ModoListaHistorico.Incluir | ModoListaHistorico.Inclusao)) != 0;
			excluirButton.Visible = (modo & (ModoListaHistorico.Excluir | ModoListaHistorico.Exclusao)) != 0;
			incluirButton.Click += (s, e) => Inclui();
			excluirButton.Click += (s, e) => Exclui();
			Controls.AddRange(new Control[] { grid, incluirButton, excluirButton, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		public abstract TipoHistorico TipoHistorico { get; }

		public abstract bool PodeExcluirHistorico(T historico);

		/// <summary>Limits of the calculations that use the history.</summary>
		public LimitesCalculos Limites { get; private set; }

		public Modulo Modulo { get; private set; }

		/// <summary>The records listed, with the user's changes.</summary>
		public T[] Historicos
		{
			// A new array is built on each read, so later changes to the list do not alter an
			// array already returned.
			get { return lista.ToArray(); }
		}

		private void Inclui()
		{
			// The Contains check keeps a second click from adding the same record twice.
			if (novo != null && !lista.Contains(novo))
				lista.Add(novo);
		}

		private void Exclui()
		{
			if (grid.CurrentRow == null)
				return;
			// The row's bound item is the T record itself, since the grid's source is the list.
			T historico = (T)grid.CurrentRow.DataBoundItem;
			// A refusal only warns the user; the record stays in the list.
			if (!PodeExcluirHistorico(historico))
			{
				System.Windows.Forms.MessageBox.Show(this, "Este histórico não pode ser excluído.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			lista.Remove(historico);
		}
	}
}
