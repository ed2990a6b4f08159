// Stands in for Microsoft Outlook's interop assembly (Microsoft.Office.Interop.Outlook), a COM
// server of Windows that cannot be had here: the kind of item that Application.CreateItem makes.
namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>The kinds of item, with Outlook's numbers; the stand-in makes mail items only.</summary>
	public enum OlItemType
	{
		olMailItem = 0
	}
}
