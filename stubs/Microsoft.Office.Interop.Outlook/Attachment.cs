// Stands in for Microsoft Outlook's interop assembly (Microsoft.Office.Interop.Outlook), a COM
// server of Windows that cannot be had here: a file attached to an item.
namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>A file attached by value: its bytes are taken when it is attached.</summary>
	public class Attachment
	{
		internal readonly string Nome;
		internal readonly byte[] Conteudo;

		internal Attachment(string nome, byte[] conteudo)
		{
			Nome = nome;
			Conteudo = conteudo;
		}
	}
}
