namespace WK.Windows
{
	/// <summary>
	/// Window messages that forms handle in WndProc.
	/// </summary>
	public enum WM
	{
		CLOSE = 0x0010
	}
}
