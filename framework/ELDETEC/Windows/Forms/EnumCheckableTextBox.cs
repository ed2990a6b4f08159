using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;

namespace ELDETEC.Windows.Forms
{
	/// <summary>
	/// A box that shows the flags of T chosen (their descriptions, separated by commas); a click,
	/// F4 or Alt+Down drops a list of the flags to check. Flags whose description is in Filtro,
	/// and values that join several flags, are not listed.
	/// </summary>
	public class EnumCheckableTextBox<T> : TextBox where T : struct
	{
		private sealed class Item
		{
			public T Valor;

			public override string ToString()
			{
				return ((Enum)(object)Valor).GetDescricao();
			}
		}

		private readonly CheckedListBox lista = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, IntegralHeight = false };
		private readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
		private string[] filtro = new string[0];
		private long selecionados;

		public EnumCheckableTextBox()
		{
			ReadOnly = true;
			BackColor = SystemColors.Window;
			RazaoTamanho = 1;
			dropDown.Items.Add(new ToolStripControlHost(lista) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false });
			lista.ItemCheck += lista_ItemCheck;
			CarregaItens();
		}

		/// <summary>The descriptions of the flags left out of the list.</summary>
		public string[] Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value ?? new string[0];
				CarregaItens();
			}
		}

		public bool OrdenacaoAlfabetica
		{
			get { return lista.Sorted; }
			set { lista.Sorted = value; }
		}

		/// <summary>The width of the dropped list, in widths of the box.</summary>
		public int RazaoTamanho { get; set; }

		/// <summary>The flags chosen, joined in one value.</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public T ItensSelecionados
		{
			get { return (T)Enum.ToObject(typeof(T), selecionados); }
			set
			{
				selecionados = Convert.ToInt64(value);
				Mostra();
			}
		}

		/// <summary>The flags chosen, one by one.</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public T[] Selecionados
		{
			get { return Flags().Where(v => (selecionados & Convert.ToInt64(v)) != 0).ToArray(); }
			set { ItensSelecionados = (T)Enum.ToObject(typeof(T), (value ?? new T[0]).Aggregate(0L, (soma, v) => soma | Convert.ToInt64(v))); }
		}

		private static IEnumerable<T> Flags()
		{
			return Enum.GetValues(typeof(T)).Cast<T>().Distinct().Where(v =>
			{
				long bits = Convert.ToInt64(v);
				return bits != 0 && (bits & (bits - 1)) == 0;
			});
		}

		private void CarregaItens()
		{
			lista.Items.Clear();
			foreach (T valor in Flags())
			{
				Item item = new Item { Valor = valor };
				if (Array.IndexOf(filtro, item.ToString()) < 0)
					lista.Items.Add(item);
			}
			Mostra();
		}

		/// <summary>Checks the flags chosen in the list and writes them in the box.</summary>
		private void Mostra()
		{
			lista.ItemCheck -= lista_ItemCheck;
			for (int i = 0; i < lista.Items.Count; i++)
				lista.SetItemChecked(i, (selecionados & Convert.ToInt64(((Item)lista.Items[i]).Valor)) != 0);
			lista.ItemCheck += lista_ItemCheck;
			Text = string.Join(", ", Selecionados.Select(v => ((Enum)(object)v).GetDescricao()));
		}

		private void lista_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			long bit = Convert.ToInt64(((Item)lista.Items[e.Index]).Valor);
			selecionados = e.NewValue == CheckState.Checked ? selecionados | bit : selecionados & ~bit;
			Text = string.Join(", ", Selecionados.Select(v => ((Enum)(object)v).GetDescricao()));
		}

		private void Abre()
		{
			if (!Enabled || dropDown.Visible)
				return;
			Control host = lista;
			host.Size = new Size(Math.Max(Width * Math.Max(RazaoTamanho, 1), Width), Math.Min(lista.Items.Count, 10) * lista.ItemHeight + 4);
			dropDown.Items[0].Size = host.Size;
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
			if (disposing)
				dropDown.Dispose();
			base.Dispose(disposing);
		}
	}
}
