using System;

namespace WK.Windows.Forms
{
	public delegate void RegistroExceptionEventHandler(object sender, RegistroExceptionEventArgs e);

	/// <summary>A save that failed: the failure (its InnerException the cause); Handled keeps it from the caller.</summary>
	public class RegistroExceptionEventArgs : EventArgs
	{
		public RegistroExceptionEventArgs(Exception exception)
		{
			Exception = exception;
		}

		public Exception Exception { get; private set; }

		public bool Handled { get; set; }
	}
}
