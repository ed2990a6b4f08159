using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The situations (TipoSituacao) ticked in a list that drops below the box; Filtro leaves out
	/// descriptions. The text names the ticked ones, or "(Todas)" when all are.
	/// </summary>
	public class TipoSituacaoCheckableTextBox : TextBox
	{
		private readonly CheckedListBox lista = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, IntegralHeight = false };
		private readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
		private string[] filtro = new string[0];

		public TipoSituacaoCheckableTextBox()
		{
			ReadOnly = true;
			BackColor = SystemColors.Window;
			RazaoTamanho = 1;
			dropDown.Items.Add(new ToolStripControlHost(lista) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false });
			lista.ItemCheck += (s, e) => BeginInvokeOuMostra();
			lista.Format += (s, e) => e.Value = ((TipoSituacao)e.ListItem).GetDescricao();
			CarregaItens();
		}

		public string[] Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value ?? new string[0];
				CarregaItens();
			}
		}

		public bool OrdenacaoAlfabetica { get; set; }

		public float RazaoTamanho { get; set; }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoSituacao[] Selecionados
		{
			get { return lista.CheckedItems.Cast<TipoSituacao>().ToArray(); }
			set
			{
				HashSet<TipoSituacao> marcados = new HashSet<TipoSituacao>(value ?? new TipoSituacao[0]);
				for (int i = 0; i < lista.Items.Count; i++)
					lista.SetItemChecked(i, marcados.Contains((TipoSituacao)lista.Items[i]));
				Mostra();
			}
		}

		/// <summary>Every situation of the list is ticked.</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TodosSelecionados
		{
			get { return lista.Items.Count > 0 && lista.CheckedItems.Count == lista.Items.Count; }
			set { Selecionados = value ? lista.Items.Cast<TipoSituacao>().ToArray() : null; }
		}

		private void CarregaItens()
		{
			TipoSituacao[] marcados = Selecionados;
			IEnumerable<TipoSituacao> valores = Enum.GetValues(typeof(TipoSituacao)).Cast<TipoSituacao>().Distinct()
				.Where(v => Array.IndexOf(filtro, v.GetDescricao()) < 0);
			if (OrdenacaoAlfabetica)
				valores = valores.OrderBy(v => v.GetDescricao());
			lista.Items.Clear();
			foreach (TipoSituacao valor in valores)
				lista.Items.Add(valor);
			Selecionados = marcados;
		}

		private void BeginInvokeOuMostra()
		{
			// ItemCheck comes before the item's state changes.
			if (IsHandleCreated)
				BeginInvoke(new Action(Mostra));
		}

		private void Mostra()
		{
			Text = TodosSelecionados ? "(Todas)" : string.Join(", ", Selecionados.Select(v => v.GetDescricao()).ToArray());
		}

		private void Abre()
		{
			if (!Enabled || dropDown.Visible)
				return;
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
			if (disposing)
				dropDown.Dispose();
			base.Dispose(disposing);
		}
	}
}
