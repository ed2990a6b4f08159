using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WK.Windows
{
	/// <summary>
	/// Window helpers. LockWindowUpdate holds the layout of one control (and so its redrawing)
	/// until UnlockWindowUpdate.
	/// </summary>
	public static class Win32
	{
		/// <summary>The data of a WM_COPYDATA message.</summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct COPYDATASTRUCT
		{
			public IntPtr dwData;
			public int cbData;
			public IntPtr lpData;
		}

		public enum MessageFilterInfo : uint
		{
			None = 0,
			AlreadyAllowed = 1,
			AlreadyDisAllowed = 2,
			AllowedHigher = 3
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct CHANGEFILTERSTRUCT
		{
			public uint size;
			public MessageFilterInfo info;
		}

		public enum ChangeWindowMessageFilterExAction : uint
		{
			Reset = 0,
			Allow = 1,
			DisAllow = 2
		}

		/// <summary>Windows (Vista on) only: lets the window receive the message from programs of lower integrity.</summary>
		[DllImport("user32.dll", SetLastError = true)]
		public static extern bool ChangeWindowMessageFilterEx(IntPtr hWnd, uint msg, ChangeWindowMessageFilterExAction action, ref CHANGEFILTERSTRUCT changeInfo);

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
