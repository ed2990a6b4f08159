using System;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Lists the values of TipoOperacao (the operation (add or subtract) of an accumulator or base) by their descriptions.
	/// </summary>
	public class TipoOperacaoComboBox : BaseEnumComboBox
	{
		public TipoOperacaoComboBox()
		{
			EnumType = typeof(TipoOperacao);
		}

		/// <summary>The value chosen; the first value (none) when nothing is chosen.</summary>
		public TipoOperacao TipoOperacaoSelecionado
		{
			get { return SelectedItem is TipoOperacao ? (TipoOperacao)SelectedItem : default(TipoOperacao); }
			set { SelectedItem = value; }
		}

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

		protected override void OnFormat(ListControlConvertEventArgs e)
		{
			base.OnFormat(e);
			if (e.ListItem is Enum)
				e.Value = EnumHelper.GetDescricao((Enum)e.ListItem);
		}
	}
}
