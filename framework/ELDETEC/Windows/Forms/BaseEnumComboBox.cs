using System;
using System.Windows.Forms;

namespace ELDETEC.Windows.Forms
{
	/// <summary>
	/// Combo box listing the values of an enum; the names show with spaces for underscores.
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
				foreach (object item in Enum.GetValues(value))
					Items.Add(item);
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
			if (e.ListItem is Enum)
				e.Value = e.ListItem.ToString().Replace('_', ' ');
		}
	}
}
