using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// A window that edits data: it can bring any of its fields to the user.
	/// </summary>
	public class DataForm : BaseForm
	{
		/// <summary>
		/// Focuses the control, first showing the tab pages that hold it.
		/// </summary>
		public void SetFocusIn(Control control)
		{
			for (Control filho = control; filho != null && filho != this; filho = filho.Parent)
			{
				TabPage pagina = filho as TabPage;
				TabControl abas = pagina == null ? null : pagina.Parent as TabControl;
				if (abas != null)
					abas.SelectedTab = pagina;
			}
			control.Focus();
		}

		/// <summary>
		/// The control after (forward) or before the control in tab order, within the container
		/// (null: the form), that takes the focus: a tab stop, enabled and shown. Null when none.
		/// </summary>
		public Control GetNextTabStop(Control control, Control container, bool forward)
		{
			Control dono = container ?? this;
			Control proximo = control;
			while ((proximo = dono.GetNextControl(proximo, forward)) != null)
			{
				if (proximo.TabStop && proximo.CanFocus && proximo.Controls.Count == 0)
					return proximo;
			}
			return null;
		}

		/// <summary>The control that holds the focus (inside containers), or null.</summary>
		public Control GetFocusControl()
		{
			Control ativo = ActiveControl;
			while (ativo is ContainerControl && ((ContainerControl)ativo).ActiveControl != null)
				ativo = ((ContainerControl)ativo).ActiveControl;
			return ativo;
		}

		/// <summary>Focuses the first field of the form in tab order.</summary>
		public virtual void SetFocusInPrimeiroControle()
		{
			SelectNextControl(null, true, true, true, false);
		}
	}
}
