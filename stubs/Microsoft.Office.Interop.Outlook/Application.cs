// Stands in for Microsoft Outlook's interop assembly (Microsoft.Office.Interop.Outlook), a COM
// server of Windows that cannot be had here: the mail client itself, which makes new items.
using System;

namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>The mail client: a new mail item is composed in a window on WinForms and sent by
	/// System.Net.Mail into the outbox folder (see MailItem).</summary>
	public class Application
	{
		/// <summary>A new, empty item of the kind asked for (only mail items here).</summary>
		public object CreateItem(OlItemType ItemType)
		{
			if (ItemType != OlItemType.olMailItem)
				throw new ArgumentException("Tipo de item não disponível: " + ItemType, "ItemType");
			return new MailItem();
		}
	}
}
