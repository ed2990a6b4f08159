using System.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The cursor of the program's main window while a long task runs (from any thread).</summary>
	public static class SetCursorForm
	{
		public static void SetWaitCursor()
		{
			SetCursor(Cursors.WaitCursor);
		}

		public static void SetDefaultCursor()
		{
			SetCursor(Cursors.Default);
		}

		private static void SetCursor(Cursor cursor)
		{
			Form janela = RadarWinApp.Current == null ? null : RadarWinApp.Current.MainForm;
			if (janela == null || janela.IsDisposed)
				return;
			if (janela.InvokeRequired)
				janela.BeginInvoke(new MethodInvoker(() => janela.Cursor = cursor));
			else
				janela.Cursor = cursor;
		}
	}
}
