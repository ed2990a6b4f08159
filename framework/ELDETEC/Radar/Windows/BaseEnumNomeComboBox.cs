using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Enum combo box whose Text also takes a value's name (as the binder writes it), choosing that value.
	/// </summary>
	public class BaseEnumNomeComboBox : BaseEnumComboBox
	{
		/// <summary>The description shown; a value's name (as the binder writes it) chooses that value.</summary>
		public override string Text
		{
			get { return base.Text; }
			set
			{
				foreach (object item in Items)
					if (item.ToString() == value)
					{
						SelectedItem = item;
						return;
					}
				base.Text = value;
			}
		}
	}
}
