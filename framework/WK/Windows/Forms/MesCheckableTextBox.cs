using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The months of a year ticked in a list. Its text (for a form's binder) is the months' names,
	/// which it also reads back; an empty box is no month.
	/// </summary>
	public class MesCheckableTextBox : EnumCheckableTextBox<Mes>
	{
		/// <summary>How many times the box's width the list is (designers give it as a float).</summary>
		public new float RazaoTamanho
		{
			get { return base.RazaoTamanho; }
			set { base.RazaoTamanho = (int)Math.Ceiling(value); }
		}

		/// <summary>The months ticked (as Selecionados).</summary>
		public Mes[] MesesSelecionados
		{
			get { return Selecionados; }
			set { Selecionados = value; }
		}

		/// <summary>The button Enter presses while the box has the focus.</summary>
		public IButtonControl AcceptButton { get; set; }

		public override string Text
		{
			get { return Selecionados.Length == 0 ? string.Empty : ItensSelecionados.ToString(); }
			set
			{
				Mes lido = Le(value);
				if (lido != ItensSelecionados)
					ItensSelecionados = lido;
				else
					base.Text = string.Join(", ", Selecionados.Select(m => m.GetDescricao()));
			}
		}

		/// <summary>Months by name or description, separated by commas.</summary>
		private static Mes Le(string texto)
		{
			Mes meses = 0;
			foreach (string parte in (texto ?? string.Empty).Split(','))
			{
				string nome = parte.Trim();
				if (nome.Length == 0 || nome == "0")
					continue;
				foreach (Mes mes in Enum.GetValues(typeof(Mes)))
					if (string.Equals(mes.ToString(), nome, StringComparison.OrdinalIgnoreCase) || string.Equals(mes.GetDescricao(), nome, StringComparison.OrdinalIgnoreCase))
						meses |= mes;
			}
			return meses;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter && AcceptButton != null)
			{
				AcceptButton.PerformClick();
				e.Handled = true;
				return;
			}
			base.OnKeyDown(e);
		}
	}
}
