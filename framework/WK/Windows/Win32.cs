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
		/// <summary>
		/// Starts the program with the arguments (under Mono through mono, for an .exe) and, when aguarda,
		/// waits for it to end; a program that is not installed stops with a message.
		/// </summary>
		public static void ExecutaPrograma(string programa, string argumentos, bool aguarda)
		{
			if (!System.IO.File.Exists(programa))
				throw new WKConsistenciaException(string.Format("O programa {0} não está instalado.", System.IO.Path.GetFileName(programa)));
			bool mono = Type.GetType("Mono.Runtime") != null && programa.EndsWith(".exe", StringComparison.OrdinalIgnoreCase);
			System.Diagnostics.ProcessStartInfo inicio = new System.Diagnostics.ProcessStartInfo(mono ? "mono" : programa);
			inicio.Arguments = ((mono ? "\"" + programa + "\" " : string.Empty) + argumentos).Trim();
			inicio.UseShellExecute = false;
			using (System.Diagnostics.Process processo = System.Diagnostics.Process.Start(inicio))
			{
				if (aguarda)
					processo.WaitForExit();
			}
		}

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

		/// <summary>The top-level window with the caption (Windows only; elsewhere none is found: zero).</summary>
		public static IntPtr FindWindow(string classe, string titulo)
		{
			return Environment.OSVersion.Platform == PlatformID.Win32NT ? FindWindowWindows(classe, titulo) : IntPtr.Zero;
		}

		/// <summary>Makes the window a child of the other (Windows only; elsewhere nothing changes: zero).</summary>
		public static IntPtr SetParent(IntPtr filha, IntPtr pai)
		{
			return Environment.OSVersion.Platform == PlatformID.Win32NT ? SetParentWindows(filha, pai) : IntPtr.Zero;
		}

		[DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Unicode)]
		private static extern IntPtr FindWindowWindows(string lpClassName, string lpWindowName);

		[DllImport("user32.dll", EntryPoint = "SetParent")]
		private static extern IntPtr SetParentWindows(IntPtr hWndChild, IntPtr hWndNewParent);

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
