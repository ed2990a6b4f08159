// Stands in for Microsoft Outlook's interop assembly (Microsoft.Office.Interop.Outlook), a COM
// server of Windows that cannot be had here: a mail item as its callers see it.
namespace Microsoft.Office.Interop.Outlook
{
	public interface _MailItem
	{
		/// <summary>The recipients, separated by ';'.</summary>
		string To { get; set; }

		Attachments Attachments { get; }

		/// <summary>Opens the item's compose window; with Modal true it returns once the window closes.</summary>
		void Display(object Modal);
	}
}
