using System.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// A view of the calculations window (Definir or Efetuar Cálculos): the window takes from it its
	/// editor, list, action label and OK/Cancel buttons when it swaps views.
	/// </summary>
	public class CalculoUserControlBase : DataUserControl
	{
		private RegistroEditor editor;

		/// <summary>The editor of the view's records; the screen's part of its saves runs on the view's thread.</summary>
		public RegistroEditor Editor
		{
			get { return editor; }
			set
			{
				editor = value;
				if (editor != null)
					editor.SynchronizingObject = this;
			}
		}

		/// <summary>The list of the view's records.</summary>
		public virtual WKGrid Grid
		{
			get { return null; }
		}

		/// <summary>The label that shows whether a record is being included or changed.</summary>
		public virtual Label AcaoLabel
		{
			get { return null; }
		}

		public virtual Button AcceptButton
		{
			get { return null; }
		}

		public virtual Button CancelButton
		{
			get { return null; }
		}

		/// <summary>
		/// Docked into the window, the view scrolls whole below the size it was designed at: under Mono the
		/// bottom-anchored buttons of its scrolled panel are laid out against a canvas that leaves them out, so
		/// once the panel is shrunk they lie beyond its scroll.
		/// </summary>
		protected override void OnParentChanged(System.EventArgs e)
		{
			if (Parent != null && AutoScrollMinSize.IsEmpty)
				AutoScrollMinSize = Size;
			base.OnParentChanged(e);
		}

		/// <summary>Shows again the calculations after one was changed outside the view.</summary>
		public virtual void AtualizaCalculo()
		{
			if (Grid != null)
				Grid.Reload();
		}
	}
}
