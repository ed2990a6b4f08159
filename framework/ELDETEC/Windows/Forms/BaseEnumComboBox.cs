using System;
using System.Windows.Forms;
using WK;

namespace ELDETEC.Windows.Forms
{
	/// <summary>
	/// Combo box listing the values of an enum; a value shows its description, else its name with
	/// spaces for underscores.
	/// </summary>
	public class BaseEnumComboBox : ComboBox
	{
		private Type enumType;

		public BaseEnumComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			FormattingEnabled = true;
		}

		/// <summary>
		/// Setting the type fills the list with its values.
		/// </summary>
		public Type EnumType
		{
			get { return enumType; }
			set
			{
				enumType = value;
				Items.Clear();
				if (value == null)
					return;
				// Names that share a value are listed once.
				foreach (object item in Valores(value))
					if (!Items.Contains(item))
						Items.Add(item);
				AplicaFiltro();
			}
		}

		/// <summary>The values listed, in their order; the enum's order unless overridden.</summary>
		protected virtual System.Collections.IEnumerable Valores(Type tipo)
		{
			return Enum.GetValues(tipo);
		}

		private string[] filtro = new string[0];

		/// <summary>
		/// The texts (as the list shows them) of the values left out of the list; empty lists every value.
		/// The value chosen stays chosen while it is listed; one left out gives way to the first listed.
		/// </summary>
		public string[] Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value ?? new string[0];
				if (enumType != null)
				{
					object selecionado = SelectedItem;
					EnumType = enumType;
					if (selecionado != null)
						SelectedIndex = Items.Contains(selecionado) ? Items.IndexOf(selecionado) : (Items.Count > 0 ? 0 : -1);
				}
			}
		}

		private void AplicaFiltro()
		{
			if (filtro.Length == 0)
				return;
			for (int i = Items.Count - 1; i >= 0; i--)
				if (Array.IndexOf(filtro, GetItemText(Items[i])) >= 0)
					Items.RemoveAt(i);
		}

		private bool ordenacaoAlfabetica;

		/// <summary>
		/// Lists the values in the alphabetical order of their texts (else in the enum's order).
		/// </summary>
		public bool OrdenacaoAlfabetica
		{
			get { return ordenacaoAlfabetica; }
			set
			{
				ordenacaoAlfabetica = value;
				Sorted = value;
			}
		}

		/// <summary>
		/// The enum value chosen, or null when none (or a non-enum entry) is selected.
		/// </summary>
		public Enum SelectedEnumValue
		{
			get { return SelectedItem as Enum; }
			set
			{
				if (value == null)
					SelectedIndex = -1;
				else
					SelectedItem = value;
			}
		}

		protected override void OnFormat(ListControlConvertEventArgs e)
		{
			base.OnFormat(e);
			Enum valor = e.ListItem as Enum;
			if (valor != null)
			{
				// The description, when the value has one.
				string descricao = EnumHelper.GetDescricao(valor);
				e.Value = descricao != valor.ToString() ? descricao : descricao.Replace('_', ' ');
			}
		}
	}
}
