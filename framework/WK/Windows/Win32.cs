using System.Windows.Forms;

namespace WK.Windows
{
	/// <summary>
	/// Window helpers. LockWindowUpdate holds the layout of one control (and so its redrawing)
	/// until UnlockWindowUpdate.
	/// </summary>
	public static class Win32
	{
		private static Control bloqueado;

		public static void LockWindowUpdate(Control control)
		{
			UnlockWindowUpdate();
			bloqueado = control;
			bloqueado.SuspendLayout();
		}

		public static void UnlockWindowUpdate()
		{
			if (bloqueado == null)
				return;
			Control control = bloqueado;
			bloqueado = null;
			if (!control.IsDisposed)
			{
				control.ResumeLayout(true);
				control.Invalidate(true);
			}
		}
	}
}
