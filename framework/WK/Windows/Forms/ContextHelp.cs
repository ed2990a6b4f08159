namespace WK.Windows.Forms
{
	/// <summary>Where a window's help is: the folder and the file's name.</summary>
	public class ContextHelp
	{
		public string HelpPath { get; set; } = string.Empty;

		public string ContextHelpFileName { get; set; } = string.Empty;

		/// <summary>The help file (empty without a name).</summary>
		public string Arquivo
		{
			get { return string.IsNullOrEmpty(ContextHelpFileName) ? string.Empty : System.IO.Path.Combine(HelpPath ?? string.Empty, ContextHelpFileName); }
		}
	}
}
