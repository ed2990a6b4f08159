/*
 * A read-only text box that drops a checked list of the values of enum T below itself; it opens on
 * click, F4 or Alt+Down. Ticking a value rewrites the text from the ticks, and every setter that
 * changes the ticks also rewrites it. Reloading the list, whether in the constructor or through
 * Filtro, keeps the ticks of the values still listed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The values of the enum T ticked in a list that drops below the box; Filtro leaves out the
	/// values of the names given (nomeFiltro). The text names the ticked ones, or todos when all are.
	/// </summary>
	public class EnumListaCheckableTextBox<T> : TextBox where T : struct
	{
		private readonly string todos;
		private readonly Func<T, string> nomeFiltro;
		private readonly CheckedListBox lista = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, IntegralHeight = false };
		private readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
		private string[] filtro = new string[0];

		protected EnumListaCheckableTextBox(string todos, Func<T, string> nomeFiltro)
		{
			this.todos = todos;
			this.nomeFiltro = nomeFiltro;
			ReadOnly = true;
			BackColor = SystemColors.Window;
			RazaoTamanho = 1;
			dropDown.Items.Add(new ToolStripControlHost(lista) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false });
			lista.ItemCheck += (s, e) => BeginInvokeOuMostra();
			// Each item is shown by its description rather than by the enum's name.
			lista.Format += (s, e) => e.Value = Descricao((T)e.ListItem);
			CarregaItens();
		}

		public string[] Filtro
		{
			get { return filtro; }
			set
			{
				// A null filter lists every value.
				filtro = value ?? new string[0];
				CarregaItens();
			}
		}

		public bool OrdenacaoAlfabetica { get; set; }

		public float RazaoTamanho { get; set; }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public T[] Selecionados
		{
			get { return lista.CheckedItems.Cast<T>().ToArray(); }
			set
			{
				// Values not in the list are ignored, and null unticks every value.
				HashSet<T> marcados = new HashSet<T>(value ?? new T[0]);
				for (int i = 0; i < lista.Items.Count; i++)
					lista.SetItemChecked(i, marcados.Contains((T)lista.Items[i]));
				Mostra();
			}
		}

		/// <summary>Every value of the list is ticked.</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TodosSelecionados
		{
			get { return lista.Items.Count > 0 && lista.CheckedItems.Count == lista.Items.Count; }
			set { Selecionados = value ? lista.Items.Cast<T>().ToArray() : null; }
		}

		private void CarregaItens()
		{
			// The ticks are read before Clear and put back afterwards, so changing the filter
			// keeps the ticks of the values that stay.
			T[] marcados = Selecionados;
			// Distinct lists an enum alias once, for example CorSemaforo's Yellow = Amarelo.
			IEnumerable<T> valores = Enum.GetValues(typeof(T)).Cast<T>().Distinct()
				.Where(v => Array.IndexOf(filtro, nomeFiltro(v)) < 0);
			// Only read while loading: setting it later re-sorts nothing until Filtro is set.
			if (OrdenacaoAlfabetica)
				valores = valores.OrderBy(Descricao);
			lista.Items.Clear();
			foreach (T valor in valores)
				lista.Items.Add(valor);
			Selecionados = marcados;
		}

		private static string Descricao(T valor)
		{
			return ((Enum)(object)valor).GetDescricao();
		}

		private void BeginInvokeOuMostra()
		{
			// ItemCheck comes before the item's state changes.
			if (IsHandleCreated)
				BeginInvoke(new Action(Mostra));
		}

		private void Mostra()
		{
			Text = TodosSelecionados ? todos : string.Join(", ", Selecionados.Select(Descricao).ToArray());
		}

		private void Abre()
		{
			if (!Enabled || dropDown.Visible)
				return;
			// The width is at least the box's width; the height shows up to 10 items plus 4 px.
			// For example, 15 items at ItemHeight 13 give 10 × 13 + 4 = 134.
			lista.Size = new Size((int)(Width * Math.Max(RazaoTamanho, 1)), Math.Min(lista.Items.Count, 10) * lista.ItemHeight + 4);
			dropDown.Items[0].Size = lista.Size;
			dropDown.Show(this, 0, Height);
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			Abre();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
			{
				Abre();
				e.Handled = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The drop-down is not one of the box's controls, so it is disposed here.
			if (disposing)
				dropDown.Dispose();
			base.Dispose(disposing);
		}
	}
}
